// Stand-in for the game engine's API (not the engine itself): Resources (prefab files built
// into objects; art and sound as blank placeholders), the engine's rendering and sound
// components as plain state, and IMGUI recorded as the list of controls drawn in a frame.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text.Json;

namespace UnityEngine
{
    public class Texture : Object { }
    public class Texture2D : Texture { }
    public class Sprite : Object { }
    public class Font : Object { }
    public class AudioClip : Object { }

    public static class Resources
    {
        static readonly Dictionary<string, Object> cache = new Dictionary<string, Object>();

        /// <summary>"Prefabs/X" builds the prefab from Resources/Prefabs/X.json; other paths are blank art or sound named after their last part.</summary>
        public static Object Load(string path) { return Load(path, null); }
        public static T Load<T>(string path) where T : Object { return Load(path, typeof(T)) as T; }

        static Object Load(string path, Type wanted)
        {
            string key = path + "|" + (wanted == typeof(Sprite) ? "Sprite" : "");
            Object o;
            if (cache.TryGetValue(key, out o)) return o;
            string last = path.Substring(path.LastIndexOf('/') + 1);
            if (path.StartsWith("Prefabs/"))
            {
                string file = Path.Combine(AppContext.BaseDirectory, "Resources", path + ".json");
                if (!File.Exists(file)) return null;
                JsonElement root = JsonDocument.Parse(File.ReadAllText(file)).RootElement;
                o = Engine.BuildAsset(() => Build(root, null));
            }
            else if (wanted == typeof(Sprite)) o = new Sprite();
            else if (path.StartsWith("Sound/") || wanted == typeof(AudioClip)) o = new AudioClip();
            else if (path.StartsWith("Sprites/") || wanted == typeof(Texture2D) || wanted == typeof(Texture)) o = new Texture2D();
            else if (wanted == typeof(Font) || !path.Contains("/")) o = new Font();
            else return null;
            o.name = last;
            cache[key] = o;
            return o;
        }

        /// <summary>{"name", "components": [type names], "children": [...], "active"}; a "RectTransform" entry makes a UI object.</summary>
        static GameObject Build(JsonElement e, Transform parent)
        {
            List<Type> types = new List<Type>();
            JsonElement comps;
            if (e.TryGetProperty("components", out comps))
                foreach (JsonElement c in comps.EnumerateArray()) types.Add(FindType(c.GetString()));
            GameObject g = new GameObject(e.GetProperty("name").GetString(), types.ToArray());
            if (parent != null) g.transform.SetParent(parent, false);
            JsonElement v;
            if (e.TryGetProperty("active", out v)) g.active = v.GetBoolean();
            if (e.TryGetProperty("children", out v))
                foreach (JsonElement ch in v.EnumerateArray()) Build(ch, g.transform);
            return g;
        }

        static Type FindType(string name)
        {
            foreach (System.Reflection.Assembly a in AppDomain.CurrentDomain.GetAssemblies())
                foreach (string ns in new[] { "", "UnityEngine.", "UnityEngine.UI." })
                {
                    Type t = a.GetType(ns + name);
                    if (t != null && typeof(Component).IsAssignableFrom(t)) return t;
                }
            Type game = System.Reflection.Assembly.Load("Game").GetType(name);
            if (game == null) throw new InvalidDataException("No component type " + name);
            return game;
        }
    }

    public class Renderer : Component
    {
        public int sortingOrder;
    }

    public class SpriteRenderer : Renderer
    {
        public Sprite sprite;
        public Color color = Color.white;
    }

    public class LineRenderer : Renderer
    {
        Vector3[] points = new Vector3[2];
        public void SetPosition(int index, Vector3 position)
        {
            if (index >= points.Length) Array.Resize(ref points, index + 1);
            points[index] = position;
        }
    }

    public class Camera : Behaviour
    {
        public float orthographicSize = 5f;
    }

    public class AudioSource : Behaviour
    {
        float _volume = 1f;
        public AudioClip clip;
        public bool mute;
        /// <summary>Clamped to 0..1, as the engine does.</summary>
        public float volume { get { return _volume; } set { _volume = Math.Clamp(value, 0f, 1f); } }
        /// <summary>No sound device: nothing is heard.</summary>
        public void Play() { }
    }

    public class GUIStyleState
    {
        public Color textColor = Color.black;
    }

    public class GUIStyle
    {
        public GUIStyleState normal = new GUIStyleState();
        public Font font;
        public int fontSize;
        public bool wordWrap;
    }

    /// <summary>One control drawn in a frame.</summary>
    public class GUIControl
    {
        public string kind;
        public Rect rect;
        public string text;
        public override string ToString() { return kind + " " + text; }
    }

    /// <summary>Immediate-mode GUI: every control drawn in a frame is recorded; a button the host pressed returns true once in the next frame.</summary>
    public static class GUI
    {
        static List<GUIControl> drawing = new List<GUIControl>();
        /// <summary>The controls of the last finished frame: the screen the host prints.</summary>
        public static List<GUIControl> controls = new List<GUIControl>();
        static GUIControl pressed;

        /// <summary>Presses a control of the last frame; its Button returns true in the next frame.</summary>
        public static void Press(GUIControl control) { pressed = control; }

        internal static void BeginFrame() { drawing = new List<GUIControl>(); }
        internal static void EndFrame() { controls = drawing; pressed = null; }

        static GUIControl Record(string kind, Rect r, string text)
        {
            GUIControl c = new GUIControl { kind = kind, rect = r, text = text ?? "" };
            drawing.Add(c);
            return c;
        }
        static string Name(Texture t) { return (object)t == null ? "" : "[" + t.name + "]"; }

        public static void Label(Rect position, string text, GUIStyle style) { Record("label", position, text); }
        public static void Label(Rect position, Texture image, GUIStyle style) { Record("label", position, Name(image)); }

        static bool Clicked(GUIControl c)
        {
            if (pressed == null || pressed.text != c.text || pressed.rect.x != c.rect.x || pressed.rect.y != c.rect.y) return false;
            pressed = null;
            return true;
        }
        public static bool Button(Rect position, string text, GUIStyle style) { return Clicked(Record("button", position, text)); }
        public static bool Button(Rect position, Texture image, GUIStyle style) { return Clicked(Record("button", position, Name(image))); }
    }
}
