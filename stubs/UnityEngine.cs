// Stand-in for the Unity engine: one scene, no rendering or physics; it logs to the console.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public enum KeyCode { None, R, Escape }

    public struct Vector3
    {
        public float x, y, z;
        public static readonly Vector3 zero;

        public Vector3(float x, float y, float z)
        {
            this.x = x;
            this.y = y;
            this.z = z;
        }
    }

    public struct Quaternion { public static readonly Quaternion identity; }

    public struct Rect
    {
        public float x, y;

        /// <summary>
        /// Width and height are ignored here; Unity's Rect keeps them.
        /// </summary>
        public Rect(float x, float y, float width, float height)
        {
            this.x = x;
            this.y = y;
        }
    }

    public class Texture { public string name; }

    public class Texture2D : Texture { }

    public class Material { public int renderQueue; }

    public class Component
    {
        public GameObject gameObject;

        public T GetComponent<T>() where T : Component
        {
            return gameObject.GetComponent<T>();
        }
    }

    public class MonoBehaviour : Component { }

    public class Transform { public Vector3 position; }

    public class Renderer : Component { public Material material = new Material(); }

    public class Rigidbody : Component
    {
        public Vector3 velocity, angularVelocity;
        public Quaternion rotation;
        public bool isKinematic;

        /// <summary>
        /// Adds the values straight to velocity, unlike Unity's AddForce, which scales the force by
        /// mass and time step.
        /// </summary>
        public void AddForce(float x, float y, float z)
        {
            if (!isKinematic)
                velocity = new Vector3(velocity.x + x, velocity.y + y, velocity.z + z);
        }
    }

    public class GameObject
    {
        static List<GameObject> scene = new List<GameObject>();
        List<Component> components = new List<Component>();
        public string name, tag;
        public int layer;
        public Transform transform = new Transform();

        public GameObject(string name)
        {
            this.name = name;
            scene.Add(this);
        }

        public Rigidbody rigidbody { get { return GetComponent<Rigidbody>(); } }

        public static GameObject FindWithTag(string tag)
        {
            return scene.FindLast(o => o.tag == tag);
        }

        public bool CompareTag(string tag)
        {
            return this.tag == tag;
        }

        public T AddComponent<T>() where T : Component, new()
        {
            var component = new T();
            component.gameObject = this;
            components.Add(component);
            return component;
        }

        public T GetComponent<T>() where T : Component
        {
            return (T)components.Find(c => c is T);
        }
    }

    public class Debug
    {
        public static void Log(object message)
        {
            Console.WriteLine(message);
        }
    }

    public class GUI
    {
        /// <summary>
        /// Only logs the texture name and position, where Unity draws the image.
        /// </summary>
        public static void Label(Rect position, Texture image)
        {
            Debug.Log("Label " + image.name + " at " + position.x + ", " + position.y);
        }
    }

    public class Input
    {
        public static KeyCode heldKey, lastFrameKey;

        public static bool GetKey(KeyCode key)
        {
            return key == heldKey;
        }

        public static bool GetKeyDown(KeyCode key)
        {
            return GetKey(key) && key != lastFrameKey;
        }
    }

    public class Application
    {
        public static string loadedLevelName;

        /// <summary>
        /// Only logs the name; Unity's LoadLevel loads that scene.
        /// </summary>
        public static void LoadLevel(string name)
        {
            Debug.Log("LoadLevel " + name);
        }

        /// <summary>
        /// Only logs; Unity's Quit closes the player.
        /// </summary>
        public static void Quit()
        {
            Debug.Log("Quit");
        }
    }
}
