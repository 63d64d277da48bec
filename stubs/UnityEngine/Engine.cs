// Stand-in for the Unity engine, not Unity: the components and engine services the scripts call.
// Nothing is drawn, simulated or played; what would leave the device (a web page, quitting, an
// analytics event) is printed instead.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.NetworkInformation;

namespace UnityEngine
{
    public class Camera : Behaviour { }

    public class AudioClip { }

    public class AudioSource : Behaviour
    {
        public static void PlayClipAtPoint(AudioClip clip, Vector3 position) { }
    }

    public class AudioListener : Behaviour
    {
        public static bool pause;
        public static float volume = 1f;
    }

    public class Animation : Behaviour
    {
        public void Play(string animation) => Console.WriteLine($"{gameObject.name} plays {animation}");
    }

    public class Rigidbody : Component
    {
        public bool isKinematic;
    }

    public class Collider : Component
    {
        public bool enabled = true;
    }

    public class BoxCollider : Collider { }

    public class MeshRenderer : Component
    {
        public bool enabled = true;
    }

    /// <summary>Saved integers; missing keys read as 0. Kept for the run of the program.</summary>
    public static class PlayerPrefs
    {
        static readonly Dictionary<string, int> saved = new Dictionary<string, int>();

        public static IReadOnlyDictionary<string, int> all => saved;

        public static int GetInt(string key) => saved.TryGetValue(key, out int value) ? value : 0;

        public static void SetInt(string key, int value) => saved[key] = value;

        public static void DeleteAll() => saved.Clear();
    }

    public static class Random
    {
        static readonly System.Random random = new System.Random();

        /// <summary>An integer from min up to, not including, max.</summary>
        public static int Range(int min, int max) => random.Next(min, max);
    }

    public static class QualitySettings
    {
        public static int vSyncCount = 1;
    }

    public enum NetworkReachability
    {
        NotReachable,
        ReachableViaCarrierDataNetwork,
        ReachableViaLocalAreaNetwork
    }

    public static class Application
    {
        public static int targetFrameRate = -1;
        /// <summary>Read from this machine's network interfaces when the program starts.</summary>
        public static NetworkReachability internetReachability = NetworkInterface.GetIsNetworkAvailable()
            ? NetworkReachability.ReachableViaLocalAreaNetwork : NetworkReachability.NotReachable;
        public static event Action quitting;

        public static void OpenURL(string url) => Console.WriteLine("OpenURL " + url);

        public static void Quit()
        {
            Console.WriteLine("Application.Quit");
            quitting?.Invoke();
        }
    }
}

namespace UnityEngine.UI
{
    public class Image : Behaviour { }

    public class Text : Behaviour
    {
        public string text;
    }
}

namespace UnityEngine.Analytics
{
    public static class Analytics
    {
        public static void CustomEvent(string customEventName, IDictionary<string, object> eventData) =>
            Console.WriteLine($"CustomEvent {customEventName} " +
                string.Join(", ", eventData.Select(p => $"{p.Key}={p.Value}")));
    }
}
