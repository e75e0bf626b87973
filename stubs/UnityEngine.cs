// Stand-in for the Unity engine: only the members that the scripts and the example call.
using System.Numerics;
using System.Reflection;

namespace UnityEngine
{
    public class Component
    {
        public GameObject gameObject;
        public Transform transform => gameObject.transform;
        public T GetComponent<T>() => gameObject.GetComponent<T>();
    }

    public class MonoBehaviour : Component { }

    public class GameObject
    {
        private readonly List<Component> m_Components = new();
        public Transform transform = new();

        public T AddComponent<T>() where T : Component, new()
        {
            var component = new T { gameObject = this };
            m_Components.Add(component);
            return component;
        }

        public T GetComponent<T>() => m_Components.OfType<T>().FirstOrDefault();

        public void SendMessage(string methodName, object value = null)
        {
            foreach (var component in m_Components)
            {
                var method = component.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
                // Components without the method are skipped silently, whereas Unity by default
                // logs an error when no receiver is found.
                method?.Invoke(component, method.GetParameters().Length == 0 ? null : new[] { value });
            }
        }
    }

    public class Transform
    {
        public Vector3 eulerAngles;

        /// <summary>
        /// Angles are summed without wrapping into 0 to 360, unlike Unity's eulerAngles.
        /// </summary>
        public void Rotate(float x, float y, float z) => eulerAngles += new Vector3(x, y, z);
    }

    public class Camera : Component
    {
        public static Camera main;
    }

    public class Renderer : Component
    {
        public bool enabled;
        public Material material;
    }

    public class Material { }

    public static class Time
    {
        public static float timeScale = 1f;
        public static float deltaTime;
    }

    public static class AudioListener
    {
        public static float volume = 1f;
    }

    public enum KeyCode { M }

    public static class Input
    {
        public static KeyCode? releasedKey;

        public static bool GetKeyUp(KeyCode key) => releasedKey == key;
    }

    public static class PlayerPrefs
    {
        private static readonly Dictionary<string, int> s_Ints = new();

        public static void SetInt(string key, int value) => s_Ints[key] = value;
        public static int GetInt(string key) => s_Ints.GetValueOrDefault(key);
    }

    public static class Application
    {
        // By name, so that LoadLevel(loadedLevel) reloads the level.
        public static string loadedLevel;
        public static string openedURL;

        /// <summary>
        /// Only records the name; Unity would also replace the scene's objects.
        /// </summary>
        public static void LoadLevel(string name) => loadedLevel = name;
        public static void OpenURL(string url) => openedURL = url;
    }
}

namespace UnityEngine.UI
{
    public class Toggle : Component
    {
        public bool isOn;
    }
}
