// Stand-in for the game engine's API (not the engine itself): scenes, the lifecycle of
// behaviours (Awake, Start, Update, OnGUI), coroutines, Destroy at the end of a frame, taps and
// drags sent to the event handlers. The host drives it frame by frame.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using UnityEngine.EventSystems;

namespace UnityEngine
{
    /// <summary>The objects of one loaded scene.</summary>
    public class Scene
    {
        public string name;
        internal readonly List<GameObject> roots = new List<GameObject>();
        internal readonly List<MonoBehaviour> behaviours = new List<MonoBehaviour>();
        internal readonly List<Coroutine> coroutines = new List<Coroutine>();
        public Scene(string name) { this.name = name; }
    }

    /// <summary>The part of the engine that the host drives: scene builders, frames, input.</summary>
    public static class Engine
    {
        public static Scene current = new Scene("");
        internal static Scene building;
        static readonly Scene assets = new Scene("(assets)");
        internal static readonly List<Object> pendingDestroy = new List<Object>();
        static readonly Dictionary<string, Action> builders = new Dictionary<string, Action>();
        static string pendingScene;
        public static int frameCount;
        /// <summary>Game time in seconds, for WaitForSeconds.</summary>
        static float clock;
        /// <summary>Set by Application.Quit.</summary>
        public static bool quitRequested;
        /// <summary>Every exception a message method threw, logged as the engine does.</summary>
        public static readonly List<Exception> errors = new List<Exception>();

        public static void RegisterScene(string name, Action build) { builders[name] = build; }

        internal static void RequestScene(string name)
        {
            if (!builders.ContainsKey(name)) { Debug.LogError("Scene '" + name + "' couldn't be loaded because it has not been added to the build settings."); return; }
            pendingScene = name;
        }

        /// <summary>Replaces the loaded scene now: the old objects go, the builder makes the new ones, then their Awakes run.</summary>
        public static void LoadScene(string name)
        {
            pendingScene = null;
            foreach (GameObject g in current.roots.ToArray()) DestroyNow(g);
            current.coroutines.Clear();
            current = new Scene(name);
            Application.loadedLevelName = name;
            building = current;
            try { builders[name](); }
            finally { building = null; }
            foreach (MonoBehaviour mb in current.behaviours.ToArray())
                if (mb.gameObject.activeInHierarchy) CallAwake(mb);
        }

        internal static void Register(MonoBehaviour mb)
        {
            Scene s = mb.gameObject.scene;
            s.behaviours.Add(mb);
            if (building == null && s != assets && mb.gameObject.activeInHierarchy) CallAwake(mb);
        }

        internal static void AwakeTree(GameObject g)
        {
            if (building != null || g.scene == assets || !g.activeInHierarchy) return;
            foreach (Component c in g.GetComponents()) if (c is MonoBehaviour) CallAwake((MonoBehaviour)c);
            foreach (Transform ch in g.transform.children.ToArray()) AwakeTree(ch.gameObject);
        }

        static void CallAwake(MonoBehaviour mb)
        {
            if (mb.awoken || mb.destroyed) return;
            mb.awoken = true;
            Send(mb, "Awake");
        }

        static readonly Dictionary<(Type, string), MethodInfo> messages = new Dictionary<(Type, string), MethodInfo>();

        /// <summary>Calls a message method (private ones too) by name, as the engine does; exceptions are logged.</summary>
        static void Send(MonoBehaviour mb, string message)
        {
            MethodInfo m;
            (Type, string) key = (mb.GetType(), message);
            if (!messages.TryGetValue(key, out m))
                messages[key] = m = mb.GetType().GetMethod(message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null);
            if (m == null) return;
            try
            {
                object r = m.Invoke(mb, null);
                if (r is IEnumerator) mb.StartCoroutine((IEnumerator)r);
            }
            catch (TargetInvocationException e) { Log(e.InnerException); }
        }

        static void Log(Exception e)
        {
            errors.Add(e);
            Debug.LogError(e);
        }

        static bool Live(MonoBehaviour mb) { return !mb.destroyed && mb.gameObject.activeInHierarchy; }

        /// <summary>One frame: Start for new behaviours, Update, coroutines, OnGUI, then destroys and a scene switch.</summary>
        public static void Frame()
        {
            Scene s = current;
            foreach (MonoBehaviour mb in s.behaviours.ToArray())
                if (Live(mb) && mb.awoken && !mb.started) { mb.started = true; Send(mb, "Start"); }
            foreach (MonoBehaviour mb in s.behaviours.ToArray())
                if (Live(mb) && mb.started) Send(mb, "Update");
            foreach (Coroutine co in s.coroutines.ToArray())
                if (!co.done && co.resumeFrame <= frameCount && co.resumeAt <= clock && (co.waitFor == null || co.waitFor.done)) Step(co);
            s.coroutines.RemoveAll(c => c.done);
            GUI.BeginFrame();
            foreach (MonoBehaviour mb in s.behaviours.ToArray())
                if (Live(mb) && mb.started) Send(mb, "OnGUI");
            GUI.EndFrame();
            EndOfFrame();
            frameCount++;
            clock += Time.deltaTime;
            if (pendingScene != null) LoadScene(pendingScene);
        }

        /// <summary>Runs frames for the given seconds of game time.</summary>
        public static void Run(float seconds)
        {
            int frames = Math.Max(1, (int)Math.Round(seconds / Time.deltaTime));
            for (int i = 0; i < frames && !quitRequested; i++) Frame();
        }

        internal static void Step(Coroutine co)
        {
            while (co.stack.Count > 0)
            {
                IEnumerator top = co.stack.Peek();
                bool more;
                try { more = top.MoveNext(); }
                catch (Exception e) { Log(e); co.stack.Clear(); return; }
                if (!more) { co.stack.Pop(); continue; }
                object y = top.Current;
                co.waitFor = null;
                co.resumeAt = 0;
                co.resumeFrame = frameCount + 1;
                if (y is WaitForSeconds) { co.resumeAt = clock + ((WaitForSeconds)y).seconds; return; }
                if (y is IEnumerator) { co.stack.Push((IEnumerator)y); continue; }
                if (y is Coroutine) { co.waitFor = (Coroutine)y; return; }
                return;
            }
        }

        static void EndOfFrame()
        {
            while (pendingDestroy.Count > 0)
            {
                Object[] list = pendingDestroy.ToArray();
                pendingDestroy.Clear();
                foreach (Object o in list)
                {
                    if (o is GameObject) DestroyNow((GameObject)o);
                    else if (o is Component && !o.destroyed)
                    {
                        Component c = (Component)o;
                        c.destroyed = true;
                        c.gameObject.components.Remove(c);
                        current.coroutines.RemoveAll(k => k.owner == c);
                    }
                    else o.destroyed = true;
                }
            }
        }

        static void DestroyNow(GameObject g)
        {
            if (g.destroyed) return;
            foreach (Transform ch in g.transform.children.ToArray()) DestroyNow(ch.gameObject);
            g.destroyed = true;
            foreach (Component c in g.components) c.destroyed = true;
            if (g.transform.parentT != null) g.transform.parentT.children.Remove(g.transform);
            else g.scene.roots.Remove(g);
            g.scene.behaviours.RemoveAll(b => b.gameObject == g);
            g.scene.coroutines.RemoveAll(k => k.owner.gameObject == g);
        }

        // ---------- Instantiate ----------

        internal static GameObject Clone(GameObject original)
        {
            Dictionary<Object, Object> map = new Dictionary<Object, Object>();
            Scene prev = building;
            building = current;
            GameObject copy;
            try { copy = CloneTree(original, null, map); }
            finally { building = prev; }
            foreach (KeyValuePair<Object, Object> kv in map)
                if (kv.Key is Component) CopyFields((Component)kv.Key, (Component)kv.Value, map);
            // After the copied fields: the clone is a root placed where the original stands.
            copy.name = original.name + "(Clone)";
            copy.transform.position = original.transform.position;
            AwakeTree(copy);
            return copy;
        }

        static GameObject CloneTree(GameObject src, Transform parent, Dictionary<Object, Object> map)
        {
            GameObject g = new GameObject(src.name, src.transform is RectTransform ? new[] { typeof(RectTransform) } : new Type[0]);
            g.active = src.active;
            map[src] = g;
            map[src.transform] = g.transform;
            if (parent != null) g.transform.SetParent(parent, false);
            foreach (Component c in src.components)
                if (!(c is Transform)) map[c] = g.AddComponent(c.GetType());
            foreach (Transform ch in src.transform.children) CloneTree(ch.gameObject, g.transform, map);
            return g;
        }

        /// <summary>The engine's own components copy all their state; a script copies its public fields.</summary>
        static void CopyFields(Component from, Component to, Dictionary<Object, Object> map)
        {
            bool engine = from.GetType().Assembly == typeof(Engine).Assembly;
            for (Type t = from.GetType(); t != typeof(Component); t = t.BaseType)
            {
                if (t == typeof(Behaviour) || t == typeof(MonoBehaviour)) continue;
                foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    if (!engine && !f.IsPublic) continue;
                    if (f.Name.Contains("children") || f.Name == "parentT") continue;
                    object v = f.GetValue(from);
                    Object o = v as Object;
                    Object mapped;
                    if ((object)o != null && map.TryGetValue(o, out mapped)) v = mapped;
                    f.SetValue(to, v);
                }
            }
        }

        /// <summary>A public GUIStyle field of a new behaviour gets a new style, as the engine's serializer does.</summary>
        internal static void FillStyles(Component c)
        {
            foreach (FieldInfo f in c.GetType().GetFields(BindingFlags.Instance | BindingFlags.Public))
                if (f.FieldType == typeof(GUIStyle) && f.GetValue(c) == null) f.SetValue(c, new GUIStyle());
        }

        // ---------- prefabs ----------

        /// <summary>Builds a prefab object outside the running scene: it is found by no search and gets no Awake.</summary>
        internal static GameObject BuildAsset(Func<GameObject> make)
        {
            Scene prev = building;
            building = assets;
            try { return make(); }
            finally { building = prev; }
        }

        // ---------- input ----------

        static T Handler<T>(GameObject g, out MonoBehaviour owner) where T : class
        {
            for (Transform t = g.transform; t != null; t = t.parentT)
                foreach (Component c in t.gameObject.GetComponents())
                    if (c is T && c is MonoBehaviour && Live((MonoBehaviour)c)) { owner = (MonoBehaviour)c; return c as T; }
            owner = null;
            return null;
        }

        static PointerEventData Pointer(GameObject over)
        {
            PointerEventData e = new PointerEventData();
            e.position = over.transform.position;
            e.pointerCurrentRaycast = new RaycastResult { gameObject = over, worldPosition = over.transform.position };
            return e;
        }

        static void Call(Action a)
        {
            try { a(); } catch (Exception e) { Log(e); }
        }

        /// <summary>A tap: OnPointerDown, then OnPointerClick, each to the nearest handler up the parent chain.</summary>
        public static void Tap(GameObject g)
        {
            MonoBehaviour owner;
            PointerEventData e = Pointer(g);
            IPointerDownHandler down = Handler<IPointerDownHandler>(g, out owner);
            if (down != null) Call(() => down.OnPointerDown(e));
            IPointerClickHandler click = Handler<IPointerClickHandler>(g, out owner);
            if (click != null) Call(() => click.OnPointerClick(e));
        }

        /// <summary>A drag: press, begin, drag, then end with the raycast on the target, which is found at the drop,
        /// after the drag began (a target may be shown only then); false if there is none, and then the item is
        /// dropped back on its own slot.</summary>
        public static bool Drag(GameObject from, Func<GameObject> target)
        {
            MonoBehaviour owner;
            PointerEventData e = Pointer(from);
            IPointerDownHandler down = Handler<IPointerDownHandler>(from, out owner);
            if (down != null) Call(() => down.OnPointerDown(e));
            IBeginDragHandler begin = Handler<IBeginDragHandler>(from, out owner);
            if (begin == null) return true;
            GameObject dragged = owner.gameObject;
            Call(() => begin.OnBeginDrag(e));
            GameObject to = target();
            PointerEventData over = Pointer(to ?? from);
            IDragHandler drag = Handler<IDragHandler>(dragged, out owner);
            if (drag != null) Call(() => drag.OnDrag(over));
            IEndDragHandler end = Handler<IEndDragHandler>(dragged, out owner);
            if (end != null) Call(() => end.OnEndDrag(over));
            return to != null;
        }

        /// <summary>Every active object of the loaded scene, parents before children.</summary>
        public static List<GameObject> ActiveObjects()
        {
            List<GameObject> all = new List<GameObject>();
            foreach (GameObject r in current.roots.ToArray()) Collect(r, all);
            return all;
        }
        static void Collect(GameObject g, List<GameObject> all)
        {
            if (g.destroyed || !g.active) return;
            all.Add(g);
            foreach (Transform ch in g.transform.children) Collect(ch.gameObject, all);
        }
    }
}
