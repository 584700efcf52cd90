// Stand-in for the Unity engine's core (UnityEngine), which can't be had here: objects, components,
// the scene and the frame loop, as the game's scripts call them. It renders nothing and plays no sound.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine.Events;

namespace UnityEngine
{
    [AttributeUsage(AttributeTargets.Field)]
    public class SerializeField : Attribute { }

    public class Object
    {
        public string name;
        internal bool destroyed;

        // A destroyed object compares equal to null, as in the engine.
        public static bool operator ==(Object a, Object b)
        {
            bool aNull = a is null || a.destroyed, bNull = b is null || b.destroyed;
            return aNull || bNull ? aNull == bNull : ReferenceEquals(a, b);
        }
        public static bool operator !=(Object a, Object b) => !(a == b);
        public override bool Equals(object other) => ReferenceEquals(this, other);
        public override int GetHashCode() => base.GetHashCode();
        internal object Clone() => MemberwiseClone();

        /// <summary>Removes a GameObject with its children at the end of the frame.</summary>
        public static void Destroy(Object obj) => Engine.Destroy(obj);

        /// <summary>Clones a GameObject (given by itself or one of its components) with its children and
        /// components, puts the clone in the scene and wakes it.</summary>
        public static T Instantiate<T>(T original, Vector3 position, Quaternion rotation) where T : Object
        {
            var source = original as GameObject ?? ((Component)(Object)original).gameObject;
            var map = new Dictionary<object, object>();
            var copy = Engine.Clone(source, map);
            Engine.Add(copy);
            Engine.Wake(copy);
            return (T)map[original];
        }
    }

    public sealed class GameObject : Object
    {
        internal readonly List<Component> components = new List<Component>();
        internal bool inScene;
        public Transform transform { get; }
        public bool activeSelf { get; internal set; } = true;
        public bool activeInHierarchy => activeSelf && (transform.parent == null || transform.parent.gameObject.activeInHierarchy);
        public GameObject gameObject => this;

        public GameObject(string name)
        {
            this.name = name;
            transform = new Transform();
            Attach(transform);
        }

        public void SetActive(bool value)
        {
            activeSelf = value;
            Engine.Wake(this);
        }

        public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();

        public T AddComponent<T>() where T : Component, new()
        {
            var component = new T();
            Attach(component);
            Engine.Wake(this);
            return component;
        }

        internal void Attach(Component component)
        {
            component.gameObject = this;
            components.Add(component);
        }

        /// <summary>The newest active object of the scene with this name, or null.</summary>
        public static GameObject Find(string name) => Engine.Objects.LastOrDefault(o => o.name == name && o.activeInHierarchy);
    }

    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }
        public Transform transform => gameObject.transform;
        public T GetComponent<T>() => gameObject.GetComponent<T>();
    }

    public class Transform : Component
    {
        internal readonly List<Transform> children = new List<Transform>();
        public Transform parent { get; private set; }

        public void SetParent(Transform newParent)
        {
            parent?.children.Remove(this);
            parent = newParent;
            newParent?.children.Add(this);
        }
    }

    public class MonoBehaviour : Component
    {
        internal bool awoken, started;
    }

    public class AudioClip : Object { }

    /// <summary>A sound device plays nothing here: the source keeps what it was told to play.</summary>
    public class AudioSource : Component
    {
        public float volume = 1;
        public readonly List<AudioClip> playing = new List<AudioClip>();
        public int played;

        public void Stop() => playing.Clear();

        public void PlayOneShot(AudioClip clip)
        {
            playing.Add(clip);
            played++;
        }
    }

    public struct Color
    {
        public float r, g, b, a;
        public Color(float r, float g, float b, float a = 1) { this.r = r; this.g = g; this.b = b; this.a = a; }
        public static Color black => new Color(0, 0, 0);
        public static Color green => new Color(0, 1, 0);
        public static Color yellow => new Color(1, 0.92f, 0.016f);
        public static Color white => new Color(1, 1, 1);
    }

    public struct Vector2
    {
        public float x, y;
        public Vector2(float x, float y) { this.x = x; this.y = y; }
        public static implicit operator Vector3(Vector2 v) => new Vector3(v.x, v.y, 0);
    }

    public struct Vector3
    {
        public float x, y, z;
        public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
    }

    public struct Quaternion
    {
        public static Quaternion identity => new Quaternion();
    }

    public static class Random
    {
        static readonly System.Random generator = new System.Random();
        /// <summary>The upper bound is excluded.</summary>
        public static int Range(int minInclusive, int maxExclusive) => generator.Next(minInclusive, maxExclusive);
    }

    public enum KeyCode { None, Escape }

    public static class Input
    {
        static KeyCode pressed;
        public static bool GetKeyDown(KeyCode key) => key != KeyCode.None && key == pressed;
        /// <summary>The host presses a key for the current frame.</summary>
        public static void Press(KeyCode key) => pressed = key;
        internal static void Release() => pressed = KeyCode.None;
    }

    public static class Debug
    {
        public static void Log(object message) => Console.WriteLine(message);
        public static void LogWarning(object message) => Console.WriteLine("Warning: " + message);
    }

    public static class Application
    {
        /// <summary>Raised when the game asks to end; the host ends the program.</summary>
        public static event Action quitting;
        public static void Quit() => quitting?.Invoke();
    }

    /// <summary>
    /// The engine's frame, run by the host: the scripts woken since the last frame start, then the host's
    /// click or key arrives, then every script that was running at the start of the frame updates; what
    /// was destroyed goes at the end of the frame, and then a scene that was asked for is loaded.
    /// </summary>
    public static class Engine
    {
        static readonly List<GameObject> objects = new List<GameObject>();
        static readonly List<Object> doomed = new List<Object>();
        internal static readonly Dictionary<string, Func<IEnumerable<GameObject>>> builders = new Dictionary<string, Func<IEnumerable<GameObject>>>();
        internal static string sceneToLoad;

        /// <summary>Every object of the scene, oldest first.</summary>
        public static IReadOnlyList<GameObject> Objects => objects;

        public static void Frame(Action input = null)
        {
            var running = Behaviours().Where(b => b.gameObject.activeInHierarchy).ToList();
            foreach (var behaviour in running.Where(b => b.awoken && !b.started))
            {
                behaviour.started = true;
                Call(behaviour, "Start");
            }
            if (input != null)
                Run(input);
            foreach (var behaviour in running)
            {
                if (behaviour.started && !behaviour.destroyed && behaviour.gameObject.activeInHierarchy)
                    Call(behaviour, "Update");
            }
            Input.Release();
            foreach (var obj in doomed)
                Remove(obj as GameObject ?? ((Component)obj).gameObject);
            doomed.Clear();
            if (sceneToLoad != null)
                Load();
        }

        /// <summary>Runs a part of a script as the engine does: an exception is logged and the frame goes on.</summary>
        public static void Run(Action action)
        {
            try
            {
                action();
            }
            catch (Exception e)
            {
                Console.WriteLine(e is TargetInvocationException && e.InnerException != null ? e.InnerException : e);
            }
        }

        /// <summary>Calls a script's message (Awake, Start, Update, OnMouseDown, OnDestroy) where its class has one.</summary>
        public static void Call(MonoBehaviour behaviour, string message)
        {
            var method = behaviour.GetType().GetMethod(message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, Type.EmptyTypes);
            if (method != null)
                Run(() => method.Invoke(behaviour, null));
        }

        static IEnumerable<MonoBehaviour> Behaviours() => objects.SelectMany(o => o.components.OfType<MonoBehaviour>()).ToList();

        static IEnumerable<GameObject> Tree(GameObject root) => new[] { root }.Concat(root.transform.children.SelectMany(c => Tree(c.gameObject)));

        internal static void Add(GameObject root)
        {
            foreach (var obj in Tree(root))
            {
                obj.inScene = true;
                objects.Add(obj);
            }
        }

        /// <summary>Awake for each script of the object and its children that is active in the scene for the first time.</summary>
        internal static void Wake(GameObject root)
        {
            if (!root.inScene || !root.activeInHierarchy)
                return;
            foreach (var behaviour in root.components.OfType<MonoBehaviour>().ToList().Where(b => !b.awoken))
            {
                behaviour.awoken = true;
                Call(behaviour, "Awake");
            }
            foreach (var child in root.transform.children.ToList())
                Wake(child.gameObject);
        }

        internal static void Destroy(Object obj) => doomed.Add(obj);

        static void Remove(GameObject root)
        {
            foreach (var obj in Tree(root).ToList())
            {
                foreach (var behaviour in obj.components.OfType<MonoBehaviour>().Where(b => b.awoken))
                    Call(behaviour, "OnDestroy");
                obj.destroyed = true;
                obj.components.ForEach(c => c.destroyed = true);
                objects.Remove(obj);
            }
            root.transform.SetParent(null);
        }

        static void Load()
        {
            var name = sceneToLoad;
            sceneToLoad = null;
            foreach (var obj in objects.Where(o => o.transform.parent is null).ToList())
                Remove(obj);
            var roots = builders[name]().ToList();
            roots.ForEach(Add);
            roots.ForEach(Wake);
        }

        /// <summary>Copies an object with its children and components. A field or listener of the copy that
        /// points at a part of the original points at the copy's own part.</summary>
        internal static GameObject Clone(GameObject original, Dictionary<object, object> map)
        {
            var copy = Copy(original, map);
            foreach (var component in map.Values.OfType<Component>())
            {
                for (var type = component.GetType(); type != typeof(Component); type = type.BaseType)
                {
                    foreach (var field in type.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                    {
                        var value = field.GetValue(component);
                        if (value != null && map.TryGetValue(value, out var mapped))
                            field.SetValue(component, mapped);
                        else if (value is UnityEventBase unityEvent)
                            field.SetValue(component, unityEvent.Copy(map));
                    }
                }
            }
            return copy;
        }

        static GameObject Copy(GameObject original, Dictionary<object, object> map)
        {
            var copy = new GameObject(original.name) { activeSelf = original.activeSelf };
            map[original] = copy;
            map[original.transform] = copy.transform;
            foreach (var component in original.components.Where(c => c != original.transform))
            {
                var clone = (Component)component.Clone();
                if (clone is MonoBehaviour behaviour)
                    behaviour.awoken = behaviour.started = false;
                copy.Attach(clone);
                map[component] = clone;
            }
            foreach (var child in original.transform.children)
                Copy(child.gameObject, map).transform.SetParent(copy.transform);
            return copy;
        }
    }
}
