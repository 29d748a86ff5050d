// Stand-in for the game engine's API (not the engine itself): objects, the object tree,
// components and behaviours, with the engine's null rule for destroyed objects.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public class Object
    {
        string _name = "";
        internal bool destroyed;
        public string name { get { return _name; } set { _name = value ?? ""; } }

        public static bool operator ==(Object a, Object b)
        {
            bool an = (object)a == null || a.destroyed, bn = (object)b == null || b.destroyed;
            if (an || bn) return an && bn;
            return ReferenceEquals(a, b);
        }
        public static bool operator !=(Object a, Object b) { return !(a == b); }
        public static implicit operator bool(Object o) { return o != null; }
        public override bool Equals(object o) { return o is Object ? this == (Object)o : o == null && this == null; }
        public override int GetHashCode() { return base.GetHashCode(); }
        public override string ToString() { return name; }

        /// <summary>A deep copy of a GameObject, placed in the running scene (the scripts instantiate prefabs only).</summary>
        public static Object Instantiate(Object original)
        {
            if (original == null) throw new ArgumentException("The Object you want to instantiate is null.");
            // Only a GameObject can be cloned in this stub, because the cast throws
            // InvalidCastException for any other Object such as a component; Unity also
            // instantiates components and returns the copy's matching component.
            return Engine.Clone((GameObject)original);
        }
        public static T Instantiate<T>(T original) where T : Object { return (T)Instantiate((Object)original); }

        /// <summary>Gone at the end of the frame.</summary>
        public static void Destroy(Object obj) { if ((object)obj != null) Engine.pendingDestroy.Add(obj); }
    }

    public class GameObject : Object
    {
        internal readonly List<Component> components = new List<Component>();
        internal bool active = true;
        internal Scene scene;
        public Transform transform { get; private set; }

        public GameObject(string name, params Type[] types)
        {
            this.name = name;
            scene = Engine.building ?? Engine.current;
            bool rect = Array.IndexOf(types, typeof(RectTransform)) >= 0;
            transform = rect ? new RectTransform() : new Transform();
            transform.gameObject = this;
            components.Add(transform);
            scene.roots.Add(this);
            foreach (Type t in types) if (t != typeof(RectTransform) && t != typeof(Transform)) AddComponent(t);
        }

        public bool activeSelf { get { return active; } }
        public bool activeInHierarchy { get { return active && (transform.parent == null || transform.parent.gameObject.activeInHierarchy); } }
        public GameObject gameObject { get { return this; } }

        public void SetActive(bool value)
        {
            if (active == value) return;
            active = value;
            if (value && !destroyed) Engine.AwakeTree(this);
        }

        public Component AddComponent(Type t)
        {
            Component c = (Component)Activator.CreateInstance(t, true);
            c.gameObject = this;
            Engine.FillStyles(c);
            components.Add(c);
            if (c is MonoBehaviour) Engine.Register((MonoBehaviour)c);
            return c;
        }

        internal Component[] GetComponents() { return components.ToArray(); }
        public T GetComponent<T>() where T : class
        {
            foreach (Component c in components) if (c is T) return c as T;
            return null;
        }
        public T GetComponentInChildren<T>() where T : class
        {
            if (!activeInHierarchy) return null;
            T own = GetComponent<T>();
            if (own != null) return own;
            foreach (Transform ch in transform.children)
            {
                T found = ch.gameObject.GetComponentInChildren<T>();
                if (found != null) return found;
            }
            return null;
        }

        /// <summary>An active object of the loaded scene by name, or a path of names joined by '/'.</summary>
        public static GameObject Find(string name)
        {
            // The stub trims slashes at both ends, so "/Name" also finds a nested object; in Unity
            // a leading '/' restricts the search to root objects.
            string[] path = name.Trim('/').Split('/');
            foreach (GameObject root in Engine.current.roots.ToArray())
            {
                GameObject g = FindIn(root, path, 0);
                if (g != null) return g;
            }
            return null;
        }
        static GameObject FindIn(GameObject g, string[] path, int part)
        {
            if (g.destroyed || !g.active) return null;
            if (g.name == path[part])
            {
                if (part == path.Length - 1) return g;
                foreach (Transform ch in g.transform.children)
                {
                    GameObject f = FindIn(ch.gameObject, path, part + 1);
                    if (f != null) return f;
                }
            }
            if (path.Length == 1)
                foreach (Transform ch in g.transform.children)
                {
                    GameObject f = FindIn(ch.gameObject, path, 0);
                    if (f != null) return f;
                }
            return null;
        }
    }

    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }
        public Transform transform { get { return gameObject.transform; } }
        public T GetComponent<T>() where T : class { return gameObject.GetComponent<T>(); }
        public T GetComponentInChildren<T>() where T : class { return gameObject.GetComponentInChildren<T>(); }
    }

    public class Transform : Component
    {
        internal Transform parentT;
        internal readonly List<Transform> children = new List<Transform>();
        Vector3 local;
        public Vector3 localScale = Vector3.one;
        public Quaternion rotation = Quaternion.identity;

        public Transform parent { get { return parentT; } set { SetParent(value); } }
        public Vector3 localPosition { get { return local; } set { local = value; } }
        /// <summary>World position: the parents' positions plus this one's local position.</summary>
        public Vector3 position
        {
            // The stub only adds each parent's local offset; Unity's world position also applies
            // every parent's rotation and scale.
            get { return parentT == null ? local : parentT.position + local; }
            set { local = parentT == null ? value : value - parentT.position; }
        }
        public int childCount { get { return children.Count; } }
        public int GetChildCount() { return children.Count; }
        public Transform GetChild(int index) { return children[index]; }

        public void SetParent(Transform p) { SetParent(p, true); }
        public void SetParent(Transform p, bool worldPositionStays)
        {
            Vector3 world = position;
            GameObject g = gameObject;
            if (parentT != null) parentT.children.Remove(this); else g.scene.roots.Remove(g);
            parentT = p;
            if (p != null) { p.children.Add(this); g.scene = p.gameObject.scene; }
            else g.scene.roots.Add(g);
            if (worldPositionStays) position = world;
            if (p != null && p.gameObject.activeInHierarchy && g.active) Engine.AwakeTree(g);
        }

        /// <summary>A child by name (active or not), or a path of names joined by '/'.</summary>
        public Transform Find(string n)
        {
            Transform t = this;
            foreach (string part in n.Split('/'))
            {
                Transform next = null;
                foreach (Transform ch in t.children) if (!ch.gameObject.destroyed && ch.gameObject.name == part) { next = ch; break; }
                if (next == null) return null;
                t = next;
            }
            return t;
        }
    }

    public class RectTransform : Transform
    {
        public enum Axis { Horizontal, Vertical }
        public Vector2 sizeDelta = new Vector2(100, 100);
        public void SetSizeWithCurrentAnchors(Axis axis, float size)
        {
            if (axis == Axis.Horizontal) sizeDelta.x = size; else sizeDelta.y = size;
        }
    }

    public class Behaviour : Component { }

    /// <summary>A coroutine started by StartCoroutine.</summary>
    public class Coroutine
    {
        internal readonly Stack<System.Collections.IEnumerator> stack = new Stack<System.Collections.IEnumerator>();
        internal float resumeAt;
        internal int resumeFrame;
        internal Coroutine waitFor;
        internal MonoBehaviour owner;
        internal bool done { get { return stack.Count == 0; } }
    }

    public class YieldInstruction { }

    public class WaitForSeconds : YieldInstruction
    {
        internal float seconds;
        public WaitForSeconds(float seconds) { this.seconds = seconds; }
    }

    public class MonoBehaviour : Behaviour
    {
        internal bool awoken, started;

        /// <summary>Runs to the first yield now; the rest runs in later frames.</summary>
        public Coroutine StartCoroutine(System.Collections.IEnumerator routine)
        {
            Coroutine co = new Coroutine();
            co.owner = this;
            co.stack.Push(routine);
            Engine.current.coroutines.Add(co);
            Engine.Step(co);
            return co;
        }
    }
}
