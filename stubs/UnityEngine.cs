// A plain stand-in for the Unity engine, which can't run here: only the members the game's files
// call, plus what a host needs to build a scene and send its messages. It renders and plays
// nothing; GUI and audio write what they would draw or play to the console.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public class Object
    {
        public virtual string name { get; set; }

        /// <summary>
        /// Unlike Unity, which destroys the object after the current Update loop, this only unlinks
        /// it from its parent at once; a root object is left as it is.
        /// </summary>
        public static void Destroy(GameObject obj)
        {
            obj.parent?.children.Remove(obj);
        }
    }

    public class GameObject : Object
    {
        private readonly List<Component> components = new List<Component>();
        internal readonly List<GameObject> children = new List<GameObject>();
        internal GameObject parent;

        public GameObject(string name) { this.name = name; }

        public GameObject(string name, GameObject parent) : this(name)
        {
            this.parent = parent;
            parent.children.Add(this);
        }

        public T AddComponent<T>() where T : Component, new()
        {
            T component = new T { gameObject = this };
            components.Add(component);
            Send(component, "Awake");
            return component;
        }

        public T GetComponent<T>() { return components.OfType<T>().FirstOrDefault(); }

        public T[] GetComponentsInChildren<T>()
        {
            return components.OfType<T>().Concat(children.SelectMany(c => c.GetComponentsInChildren<T>())).ToArray();
        }

        public void BroadcastMessage(string methodName)
        {
            foreach (Component component in GetComponentsInChildren<Component>())
                Send(component, methodName);
        }

        private static void Send(Component component, string methodName)
        {
            for (Type type = component.GetType(); type != null; type = type.BaseType)
            {
                MethodInfo method = type.GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly, Type.EmptyTypes);
                if (method != null)
                {
                    method.Invoke(component, null);
                    return;
                }
            }
        }
    }

    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }

        public override string name { get { return gameObject.name; } set { gameObject.name = value; } }
    }

    public class MonoBehaviour : Component { }
    public class Collider : Component { }
    public class Texture2D : Object { }
    public class Font : Object { }
    public class AudioClip : Object { }

    public class AudioSource : Component
    {
        public void PlayOneShot(AudioClip clip) { Console.WriteLine("sound " + clip.name); }
    }

    public static class Time
    {
        /// <summary>
        /// Unlike Unity, where Time.time is read-only and advanced by the engine, this is a plain
        /// field that the host sets before each frame.
        /// </summary>
        public static float time;
    }

    public struct Vector2
    {
        public float x, y;
        public static Vector2 zero { get { return new Vector2(0, 0); } }
        public Vector2(float x, float y) { this.x = x; this.y = y; }
    }

    public struct Vector3
    {
        public float x, y, z;
        public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
    }

    public struct Rect
    {
        public float x, y, width, height;
        public Rect(float x, float y, float width, float height) { this.x = x; this.y = y; this.width = width; this.height = height; }
        public bool Contains(Vector2 point) { return point.x >= x && point.x < x + width && point.y >= y && point.y < y + height; }
    }

    public struct Color
    {
        public float r, g, b, a;
        public static Color white { get { return new Color { r = 1, g = 1, b = 1, a = 1 }; } }
    }

    public enum TextAnchor { MiddleCenter }

    public class GUIStyleState
    {
        public Color textColor;
        public Texture2D background;
        internal GUIStyleState Copy() { return (GUIStyleState)MemberwiseClone(); }
    }

    public class GUIStyle
    {
        public TextAnchor alignment;
        public Font font;
        public int fontSize;
        public GUIStyleState normal = new GUIStyleState(), active = new GUIStyleState(), hover = new GUIStyleState();

        public GUIStyle() { }

        public GUIStyle(GUIStyle other)
        {
            alignment = other.alignment;
            font = other.font;
            fontSize = other.fontSize;
            normal = other.normal.Copy();
            active = other.active.Copy();
            hover = other.hover.Copy();
        }
    }

    /// <summary>The renderer's stand-in: each control writes one console line.</summary>
    public static class GUI
    {
        /// <summary>The host's click point for this OnGUI pass; null when there is none.</summary>
        public static Vector2? click;

        public static bool Button(Rect position, string text, GUIStyle style)
        {
            Console.WriteLine("button " + text + " " + style.normal.background?.name);
            return click.HasValue && position.Contains(click.Value);
        }

        public static void Label(Rect position, string text) { Console.WriteLine("label " + text); }
    }

    public class HideInInspectorAttribute : Attribute { }

    public class HeaderAttribute : Attribute
    {
        public HeaderAttribute(string header) { }
    }
}
