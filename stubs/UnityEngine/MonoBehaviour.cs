// Stand-in for the Unity engine, not Unity: scripts, Invoke, scene loading, and the player loop
// that a host runs one frame at a time.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public class Behaviour : Component
    {
        public bool enabled = true;
    }

    public class MonoBehaviour : Behaviour
    {
        internal bool started;

        /// <summary>Calls the named method after the given seconds of scaled time.</summary>
        public void Invoke(string methodName, float time) =>
            PlayerLoop.invokes.Add((this, methodName, PlayerLoop.time + time));

        // The engine calls a script's messages by name, private ones too.
        internal void Call(string method, params object[] args) =>
            GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)
                ?.Invoke(this, BindingFlags.DoNotWrapExceptions, null, args, null);
    }

    /// <summary>
    /// The host's part: the loaded scene's objects and the frames the player runs over them.
    /// </summary>
    public static class PlayerLoop
    {
        public static readonly List<GameObject> objects = new List<GameObject>();
        /// <summary>Builds the named scene's objects; set by the host, which holds the scenes.</summary>
        public static Action<string> buildScene;
        internal static readonly List<(MonoBehaviour target, string method, double due)> invokes =
            new List<(MonoBehaviour target, string method, double due)>();
        internal static double time;
        internal static string sceneToLoad;

        /// <summary>
        /// Runs one frame: a scene asked for is loaded in place of the old one, scripts that became
        /// active start, every active script updates, then the Invokes that fell due run.
        /// </summary>
        public static void Frame(float deltaTime)
        {
            if (sceneToLoad != null)
            {
                objects.Clear();
                invokes.Clear();
                string scene = sceneToLoad;
                sceneToLoad = null;
                buildScene(scene);
            }
            time += deltaTime * Time.timeScale;
            var running = objects.Where(o => o.activeSelf).SelectMany(o => o.GetComponents<MonoBehaviour>())
                .Where(b => b.enabled).ToList();
            foreach (var script in running.Where(b => !b.started))
            {
                script.started = true;
                script.Call("Start");
            }
            foreach (var script in running.Where(b => b.gameObject.activeSelf && b.enabled))
            {
                script.Call("Update");
            }
            foreach (var due in invokes.Where(i => i.due <= time).OrderBy(i => i.due).ToList())
            {
                invokes.Remove(due);
                due.target.Call(due.method);
            }
        }
    }

    public static class Time
    {
        public static float timeScale = 1f;
    }
}

namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
        /// <summary>Replaces the scene at the start of the next frame.</summary>
        public static void LoadScene(string sceneName) => PlayerLoop.sceneToLoad = sceneName;
    }
}
