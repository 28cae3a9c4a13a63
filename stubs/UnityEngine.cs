// Stand-in for the Unity engine (UnityEngine), which is the host and is not here: a plain scene of
// named game objects with the members that gunpowder calls, and no rendering.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Reflection;

namespace UnityEngine
{
    public struct Vector3
    {
        public float x;
        public float y;
        public float z;

        public Vector3(float x, float y, float z)
        {
            this.x = x;
            this.y = y;
            this.z = z;
        }

        public static float Distance(Vector3 a, Vector3 b)
        {
            return (float)Math.Sqrt((a.x - b.x) * (a.x - b.x) + (a.y - b.y) * (a.y - b.y) + (a.z - b.z) * (a.z - b.z));
        }

        /// <summary>
        /// One decimal each, as Unity prints a position: (1.0, 2.0, 3.0).
        /// </summary>
        public override string ToString()
        {
            return string.Format(CultureInfo.InvariantCulture, "({0:F1}, {1:F1}, {2:F1})", x, y, z);
        }
    }

    public class Component
    {
    }

    public class MonoBehaviour : Component
    {
    }

    public class Renderer : Component
    {
        public bool enabled { get; set; } = true;
    }

    public class Transform : Component
    {
        public Vector3 position { get; set; }
    }

    public class GameObject
    {
        /// <summary>
        /// The objects of the current scene, in the order they were made.
        /// </summary>
        internal static readonly List<GameObject> scene = new List<GameObject>();

        internal readonly List<Component> components = new List<Component>();

        public GameObject(string name)
        {
            this.name = name;
            scene.Add(this);
        }

        public string name { get; }

        public Transform transform { get; } = new Transform();

        public Renderer renderer
        {
            get { return components.Find(component => component is Renderer) as Renderer; }
        }

        public T AddComponent<T>() where T : Component, new()
        {
            T component = new T();
            components.Add(component);
            return component;
        }

        public static GameObject Find(string name)
        {
            return scene.Find(gameObject => gameObject.name == name);
        }
    }

    public static class Debug
    {
        /// <summary>
        /// Writes the message as one line to standard error, where the console shows errors.
        /// </summary>
        public static void LogError(object message)
        {
            Console.Error.WriteLine(message);
        }
    }

    public static class Application
    {
        /// <summary>
        /// The host registers each level by name as the code that lays out its objects.
        /// </summary>
        public static readonly Dictionary<string, Action> levels = new Dictionary<string, Action>();

        private static string nextLevel;
        private static bool loading;

        /// <summary>
        /// Drops the current scene, lays out the named level and calls Start on each of its
        /// behaviours. A level asked for while one loads, from a Start, is loaded after that load
        /// ends; the outermost call returns once no load is pending.
        /// </summary>
        public static void LoadLevel(string name)
        {
            nextLevel = name;
            if (loading) return;
            loading = true;
            while (nextLevel != null)
            {
                string level = nextLevel;
                nextLevel = null;
                GameObject.scene.Clear();
                levels[level]();
                foreach (GameObject gameObject in GameObject.scene.ToArray())
                    foreach (Component component in gameObject.components.ToArray())
                        if (component is MonoBehaviour) component.GetType().GetMethod("Start", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(component, null);
            }
            loading = false;
        }
    }
}
