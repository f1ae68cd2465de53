// A plain stand-in for the Unity engine: only the members that src/ and example/ call.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine.SceneManagement;

namespace UnityEngine
{
    public class Object
    {
        public static GameObject Instantiate(GameObject original, Vector3 position, Quaternion rotation)
        {
            var copy = new GameObject(original.name + "(Clone)") { tag = original.tag };
            foreach (var component in original.components)
            {
                var clone = (Component)component.MemberwiseClone();
                clone.gameObject = copy;
                copy.components.Add(clone);
            }
            copy.transform.position = position;
            copy.transform.rotation = rotation;
            return copy;
        }

        /// <summary>
        /// Removes the object at once; Unity destroys it only after the current Update loop ends.
        /// </summary>
        public static void Destroy(GameObject obj) => SceneManager.objects.Remove(obj);
    }

    public class GameObject : Object
    {
        public string name;
        public string tag;
        public Transform transform = new Transform();
        internal List<Component> components = new List<Component>();

        public GameObject(string name)
        {
            this.name = name;
            SceneManager.objects.Add(this);
        }

        public T AddComponent<T>() where T : Component, new()
        {
            var component = new T { gameObject = this };
            components.Add(component);
            return component;
        }

        public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();

        // Private methods too, as the engine calls them.
        public void SendMessage(string methodName, object value = null)
        {
            foreach (var component in components)
            {
                // A component without the method is silently skipped, whereas Unity's SendMessage
                // logs an error when no component receives the message.
                var method = component.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
                if (method != null)
                {
                    method.Invoke(component, method.GetParameters().Length == 0 ? null : new[] { value });
                }
            }
        }
    }

    public class Component : Object
    {
        public GameObject gameObject;
        public Transform transform => gameObject.transform;
    }

    public class MonoBehaviour : Component
    {
        public static void print(object message) => Debug.Log(message);
    }

    public class Rigidbody2D : Component { public Vector2 velocity; }

    public class Collision2D { public GameObject gameObject; }

    public class Transform
    {
        public Vector3 position;
        public Quaternion rotation;
    }

    public class ScriptableObject : Object { }

    public class Texture2D : Object { }

    public struct Vector2
    {
        public float x, y;
        public static readonly Vector2 zero, up = new Vector2 { y = 1 }, down = new Vector2 { y = -1 },
            left = new Vector2 { x = -1 }, right = new Vector2 { x = 1 };

        public static Vector2 operator *(Vector2 a, float d) => new Vector2 { x = a.x * d, y = a.y * d };
    }

    public struct Vector3
    {
        public float x, y, z;

        public Vector3(float x, float y, float z) => (this.x, this.y, this.z) = (x, y, z);
    }

    public struct Quaternion { }

    public enum KeyCode { UpArrow, DownArrow, LeftArrow, RightArrow, Space }

    public static class Input
    {
        public static HashSet<KeyCode> held = new HashSet<KeyCode>(), pressed = new HashSet<KeyCode>();

        public static bool GetKey(KeyCode key) => held.Contains(key);

        public static bool GetKeyDown(KeyCode key) => pressed.Contains(key);
    }

    public static class Random
    {
        static System.Random random = new System.Random();

        public static float Range(float min, float max) => min + (float)random.NextDouble() * (max - min);
    }

    public static class Debug
    {
        public static void Log(object message) => Console.WriteLine(message);
    }
}

namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
        public static string activeScene;
        public static List<GameObject> objects = new List<GameObject>();

        public static void LoadScene(string sceneName)
        {
            activeScene = sceneName;
            // Switches and clears the scene immediately; Unity's LoadScene finishes loading only
            // in the next frame.
            objects.Clear();
        }
    }
}
