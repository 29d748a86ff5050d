// Stand-in for the game engine's API (not the engine itself): Application, SceneManager,
// PlayerPrefs kept in a file under persistentDataPath, and JsonUtility over System.Text.Json.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;

namespace UnityEngine
{
    public static class Application
    {
        public static string loadedLevelName = "";
        /// <summary>The folder GAME_DATA_PATH names, else ./GameData; created on first use.</summary>
        public static string persistentDataPath
        {
            get
            {
                string p = Environment.GetEnvironmentVariable("GAME_DATA_PATH");
                if (string.IsNullOrEmpty(p)) p = Path.Combine(Directory.GetCurrentDirectory(), "GameData");
                Directory.CreateDirectory(p);
                return p;
            }
        }
        /// <summary>Switches scenes at the end of the frame.</summary>
        public static void LoadLevel(string name) { Engine.RequestScene(name); }
        public static void Quit() { Engine.quitRequested = true; }
        public static void OpenURL(string url) { Debug.Log("OpenURL: " + url); }
    }

    /// <summary>String and float keys, kept in PlayerPrefs.json under persistentDataPath so they last between runs.</summary>
    public static class PlayerPrefs
    {
        static Dictionary<string, JsonElement> prefs;
        static string loadedFrom;

        static string FilePath { get { return Path.Combine(Application.persistentDataPath, "PlayerPrefs.json"); } }
        static Dictionary<string, JsonElement> Prefs
        {
            get
            {
                string f = FilePath;
                if (prefs == null || loadedFrom != f)
                {
                    loadedFrom = f;
                    prefs = File.Exists(f) ? JsonSerializer.Deserialize<Dictionary<string, JsonElement>>(File.ReadAllText(f)) : new Dictionary<string, JsonElement>();
                }
                return prefs;
            }
        }
        public static bool HasKey(string key) { return Prefs.ContainsKey(key); }
        public static string GetString(string key)
        {
            JsonElement v;
            return Prefs.TryGetValue(key, out v) && v.ValueKind == JsonValueKind.String ? v.GetString() : "";
        }
        public static float GetFloat(string key)
        {
            JsonElement v;
            return Prefs.TryGetValue(key, out v) && v.ValueKind == JsonValueKind.Number ? v.GetSingle() : 0f;
        }
        public static void SetString(string key, string value) { Prefs[key] = JsonSerializer.SerializeToElement(value); Save(); }
        public static void SetFloat(string key, float value) { Prefs[key] = JsonSerializer.SerializeToElement(value); Save(); }
        public static void Save() { File.WriteAllText(FilePath, JsonSerializer.Serialize(Prefs)); }
    }

    /// <summary>Writes and reads the public fields of [Serializable] classes; a null string is written as "", as the engine does.</summary>
    public static class JsonUtility
    {
        class NullAsEmpty : JsonConverter<string>
        {
            public override bool HandleNull { get { return true; } }
            public override string Read(ref Utf8JsonReader r, Type t, JsonSerializerOptions o) { return r.GetString(); }
            public override void Write(Utf8JsonWriter w, string v, JsonSerializerOptions o) { w.WriteStringValue(v ?? ""); }
        }
        static readonly JsonSerializerOptions options = MakeOptions();
        static JsonSerializerOptions MakeOptions()
        {
            JsonSerializerOptions o = new JsonSerializerOptions { IncludeFields = true, NumberHandling = JsonNumberHandling.AllowNamedFloatingPointLiterals };
            o.Converters.Add(new NullAsEmpty());
            DefaultJsonTypeInfoResolver r = new DefaultJsonTypeInfoResolver();
            r.Modifiers.Add(info =>
            {
                if (info.Kind != JsonTypeInfoKind.Object) return;
                for (int i = info.Properties.Count - 1; i >= 0; i--)
                    if (!(info.Properties[i].AttributeProvider is System.Reflection.FieldInfo)) info.Properties.RemoveAt(i);
            });
            o.TypeInfoResolver = r;
            return o;
        }
        public static string ToJson(object obj) { return JsonSerializer.Serialize(obj, obj.GetType(), options); }
        public static T FromJson<T>(string json) { return JsonSerializer.Deserialize<T>(json, options); }
    }
}

namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
        /// <summary>Switches scenes at the end of the frame; an unknown name logs an error and changes nothing.</summary>
        public static void LoadScene(string sceneName) { Engine.RequestScene(sceneName); }
    }
}

namespace UnityEngine.Advertisements
{
    /// <summary>The ad service is not rebuilt: unsupported and never ready, it shows nothing. Only a test's own call may make it ready.</summary>
    public static class Advertisement
    {
        static bool ready;
        /// <summary>No ad service on this machine: unsupported and never ready, unless a test's own call says so.</summary>
        public static bool isSupported { get { return ready; } }
        public static void SetReadyForTest(bool value) { ready = value; }
        public static void Initialize(string gameId, bool testMode) { }
        public static bool IsReady() { return ready; }
        public static void Show() { }
    }
}
