// Stand-in for the Unity engine, not Unity: scene objects and their components. Objects have no
// parents; a new GameObject joins the scene that is being built.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    public class GameObject
    {
        public string name;
        public string tag = "Untagged";
        public readonly Transform transform;
        readonly List<Component> components = new List<Component>();

        public GameObject(string name)
        {
            this.name = name;
            transform = AddComponent<Transform>();
            PlayerLoop.objects.Add(this);
        }

        public bool activeSelf { get; private set; } = true;
        public GameObject gameObject => this;

        public void SetActive(bool value) => activeSelf = value;

        public T AddComponent<T>() where T : Component => (T)AddComponent(typeof(T));

        public Component AddComponent(Type componentType)
        {
            var component = (Component)Activator.CreateInstance(componentType);
            component.gameObject = this;
            components.Add(component);
            return component;
        }

        public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();

        public Component GetComponent(string type) => components.FirstOrDefault(c => c.GetType().Name == type);

        public T[] GetComponents<T>() => components.OfType<T>().ToArray();

        /// <summary>Calls the named method, public or private, on every script of this object.</summary>
        public void SendMessage(string methodName, object value) =>
            Array.ForEach(GetComponents<MonoBehaviour>(), b => b.Call(methodName, value));
    }

    public class Component
    {
        public GameObject gameObject { get; internal set; }
        public Transform transform => gameObject.transform;
        public T GetComponent<T>() => gameObject.GetComponent<T>();
    }

    public class Transform : Component
    {
        public Vector3 position;
        public Vector3 localEulerAngles;

        // With no parents, local and world positions are one.
        public Vector3 localPosition { get => position; set => position = value; }
    }

    public struct Vector3
    {
        public float x, y, z;

        public Vector3(float x, float y, float z)
        {
            this.x = x;
            this.y = y;
            this.z = z;
        }
    }
}
