// A plain stand-in for the Unity engine: only the members that are called. AudioSource prints what plays and stops.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public class Component
    {
        public GameObject gameObject;
        public T GetComponent<T>() => gameObject.GetComponent<T>();
    }

    public class MonoBehaviour : Component
    {
        /// <summary>
        /// Removes the object at once, whereas Unity's Destroy waits until the current frame's
        /// updates end.
        /// </summary>
        public static void Destroy(GameObject obj) => GameObject.live.Remove(obj);
    }

    public class GameObject
    {
        internal static List<GameObject> live = new();
        List<Component> components = new();
        public string name, tag;

        public GameObject(string name, string tag = "Untagged")
        {
            this.name = name;
            this.tag = tag;
            live.Add(this);
        }

        public T AddComponent<T>() where T : Component, new()
        {
            T component = new T { gameObject = this };
            components.Add(component);
            return component;
        }

        public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();

        /// <summary>
        /// A message that no component answers is ignored here, while Unity by default logs an
        /// error.
        /// </summary>
        public void SendMessage(string methodName, object value = null)
        {
            foreach (Component c in components)
                c.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)
                    ?.Invoke(c, value == null ? null : new[] { value });
        }

        public static GameObject Find(string name) => live.Find(g => g.name == name);
        public static GameObject FindGameObjectWithTag(string tag) => live.Find(g => g.tag == tag);
    }

    public class Sprite { }
    public class Collider2D : Component { }
    public class Rigidbody2D : Component { public Vector2 velocity; }

    public record struct Vector2(float x, float y)
    {
        public static Vector2 zero => new(0, 0);
        public override string ToString() => $"({x}, {y})";
    }

    public class HeaderAttribute : Attribute { public HeaderAttribute(string header) { } }

    public static class Debug { public static void Log(object message) => Console.WriteLine(message); }

    public static class PlayerPrefs
    {
        /// <summary>
        /// Values live only in memory, unlike Unity, which keeps them between runs.
        /// </summary>
        static Dictionary<string, string> kept = new();
        public static string GetString(string key, string defaultValue) => kept.GetValueOrDefault(key, defaultValue);
        public static void SetString(string key, string value) => kept[key] = value;
    }

    public class AudioSource : Component
    {
        public bool isPlaying;
        public void Play() { isPlaying = true; Console.WriteLine(gameObject.name + " plays"); }
        public void Stop() { isPlaying = false; Console.WriteLine(gameObject.name + " stops"); }
    }
}

namespace UnityEngine.UI
{
    public class Image : Component { public Sprite sprite; }
}

namespace UnityEngine.SceneManagement { }
