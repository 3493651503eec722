// Stand-in for the Unity engine: a plain replacement for the members the scripts, the example and the tests call.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public class Object
    {
        bool destroyed;
        public virtual string name { get; set; }

        // As in Unity, a destroyed object compares equal to null.
        static Object Live(Object o) => o is { destroyed: false } ? o : null;
        public static bool operator ==(Object x, Object y) => ReferenceEquals(Live(x), Live(y));
        public static bool operator !=(Object x, Object y) => !(x == y);
        public override bool Equals(object other) => this == other as Object;
        public override int GetHashCode() => base.GetHashCode();

        public static Object Instantiate(Object original, Transform parent, bool worldPositionStays)
        {
            Object copy = Instantiate(original);
            if (copy is GameObject gameObject && parent != null)
            {
                gameObject.transform.parent = parent;
            }
            return copy;
        }

        public static T Instantiate<T>(T original) where T : Object
        {
            // As in Unity, a null original has nothing to clone, so it throws.
            if (original == null)
            {
                throw new ArgumentException("The object to instantiate is null.");
            }
            Object copy = original is GameObject gameObject ? gameObject.CloneTree() : (Object)original.MemberwiseClone();
            copy.name = original.name + "(Clone)";
            return (T)copy;
        }

        public static void Destroy(Object obj)
        {
            if (obj is GameObject gameObject)
            {
                // Unity destroys at the end of the frame, but this stub marks the object destroyed
                // at once and unparents a GameObject right away.
                gameObject.transform.parent = null;
            }
            if (obj != null)
            {
                obj.destroyed = true;
            }
        }
    }

    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }
        public Transform transform => gameObject.transform;
        public override string name { get => gameObject.name; set => gameObject.name = value; }
        public T GetComponent<T>() => gameObject.GetComponent<T>();
        public T GetComponentInChildren<T>() => gameObject.GetComponentInChildren<T>();
        internal virtual Component Clone() => (Component)MemberwiseClone();
    }

    public class MonoBehaviour : Component { }

    public class GameObject : Object
    {
        List<Component> components = new List<Component>();

        public GameObject(string name)
        {
            this.name = name;
            AddComponent<RectTransform>();
        }

        public Transform transform => (Transform)components[0];
        public bool activeSelf { get; private set; } = true;
        /// <summary>
        /// This stub only flips the flag. Unity's SetActive also sends OnEnable or OnDisable and
        /// changes whether the children are active in the hierarchy.
        /// </summary>
        public void SetActive(bool value) => activeSelf = value;

        public T AddComponent<T>() where T : Component, new()
        {
            T component = new T { gameObject = this };
            components.Add(component);
            return component;
        }

        public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();

        public T GetComponentInChildren<T>()
        {
            if (GetComponent<T>() is T own) return own;
            // This stub searches inactive children too, unlike Unity, which by default returns
            // components only from active objects.
            foreach (Transform child in transform)
            {
                if (child.gameObject.GetComponentInChildren<T>() is T found) return found;
            }
            return default;
        }

        // Calls the method, private ones too, on each component that has it.
        public void SendMessage(string methodName)
        {
            // A component without the method is skipped silently here, whereas Unity's SendMessage
            // by default logs an error when no component receives the message.
            foreach (Component component in components.ToArray())
            {
                component.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null)
                    ?.Invoke(component, BindingFlags.DoNotWrapExceptions, null, null, null);
            }
        }

        internal GameObject CloneTree()
        {
            GameObject copy = (GameObject)MemberwiseClone();
            copy.components = components.Select(c => c.Clone()).ToList();
            copy.components.ForEach(c => c.gameObject = copy);
            copy.transform.parentTransform = null;
            copy.transform.children = new List<Transform>();
            foreach (Transform child in transform)
            {
                child.gameObject.CloneTree().transform.parent = copy.transform;
            }
            return copy;
        }
    }

    public class Transform : Component, IEnumerable
    {
        internal Transform parentTransform;
        internal List<Transform> children = new List<Transform>();

        public Transform parent
        {
            get => parentTransform;
            set
            {
                parentTransform?.children.Remove(this);
                parentTransform = value;
                value?.children.Add(this);
            }
        }

        /// <summary>
        /// This stub matches only an exact name among direct children, while Unity's Find also
        /// follows paths such as a/b.
        /// </summary>
        public Transform Find(string n) => children.FirstOrDefault(child => child.name == n);
        public IEnumerator GetEnumerator() => children.ToList().GetEnumerator();
    }

    public class RectTransform : Transform
    {
        public Vector2 anchorMin, anchorMax, pivot, offsetMin, offsetMax, sizeDelta;
    }

    public struct Vector2
    {
        public float x, y;
        public Vector2(float x, float y) { this.x = x; this.y = y; }
        public override string ToString() => $"({x}, {y})";
    }

    public class Camera : MonoBehaviour
    {
        public float orthographicSize, aspect;
    }

    public class Texture : Object { }

    public class Texture2D : Texture { }

    public class TextAsset : Object
    {
        public TextAsset(string text) { this.text = text; }
        public string text { get; }
        public override string ToString() => text;
    }

    [AttributeUsage(AttributeTargets.Field)]
    public class HeaderAttribute : Attribute
    {
        public HeaderAttribute(string header) { }
    }

    // Reads the files under Application.dataPath + "/Resources/"; a path names a file without its extension.
    public static class Resources
    {
        static IEnumerable<string> Files(string folder)
        {
            string dir = Application.dataPath + "/Resources/" + folder;
            return Directory.Exists(dir) ? Directory.GetFiles(dir).OrderBy(f => f, StringComparer.Ordinal) : Enumerable.Empty<string>();
        }

        static Object Asset(string file)
        {
            string name = Path.GetFileNameWithoutExtension(file);
            switch (Path.GetExtension(file).ToLowerInvariant())
            {
                case ".png": case ".jpg": return new Texture2D { name = name };
                // This stub ignores the prefab file's content and returns an empty GameObject
                // named after the file, whereas Unity loads the saved hierarchy.
                case ".prefab": return new GameObject(name);
                default: return new TextAsset(File.ReadAllText(file)) { name = name };
            }
        }

        public static Object Load(string path)
        {
            string file = Files(Path.GetDirectoryName(path)).FirstOrDefault(f => Path.GetFileNameWithoutExtension(f) == Path.GetFileName(path));
            return file == null ? null : Asset(file);
        }

        public static Object[] LoadAll(string path, Type systemTypeInstance) =>
            Files(path).Select(Asset).Where(systemTypeInstance.IsInstanceOfType).ToArray();
    }

    public static class Application
    {
        public static string dataPath => Directory.GetCurrentDirectory() + "/Assets";
        public static string streamingAssetsPath => dataPath + "/StreamingAssets";
        public static string persistentDataPath => Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + "/Assembly-CSharp";
        // Stands in for the system browser.
        public static void OpenURL(string url) => Console.WriteLine("OpenURL: " + url);
    }

    public static class Debug
    {
        public static void Log(object message) => Console.WriteLine(message);
    }

    public enum ScreenOrientation { Portrait, LandscapeLeft }

    public static class Screen
    {
        public static int width { get; private set; }
        public static int height { get; private set; }
        public static bool fullScreen { get; private set; }
        public static ScreenOrientation orientation { get; set; }

        public static void SetResolution(int width, int height, bool fullscreen)
        {
            (Screen.width, Screen.height, fullScreen) = (width, height, fullscreen);
        }
    }

    public static class Random
    {
        static readonly System.Random random = new System.Random();
        public static int Range(int minInclusive, int maxExclusive) => random.Next(minInclusive, maxExclusive);
    }
}
