// Stand-in for the Unity engine (UnityEngine): Time, Debug, Application, PlayerPrefs, Resources
// and the attributes. Not Unity: a plain stand-in that lets the project's code run without it.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text.Json;

namespace UnityEngine
{
    public static class Time
    {
        private static readonly Stopwatch clock = Stopwatch.StartNew();
        private static float last;
        public static float timeScale = 1f;
        public static float time { get; private set; }
        public static float deltaTime { get; private set; }
        public static float unscaledDeltaTime { get; private set; }
        public static float timeSinceLevelLoad { get { return time; } }
        public static float realtimeSinceStartup { get { return (float)clock.Elapsed.TotalSeconds; } }
        public static int frameCount { get; private set; }
        internal static void NextFrame()
        {
            float now = realtimeSinceStartup;
            // The first frame's delta runs from the engine's start; every delta is real and positive.
            unscaledDeltaTime = Math.Max(now - last, 1e-6f);
            // No cap applies, so a long stall gives one large deltaTime, where Unity limits it to
            // Time.maximumDeltaTime.
            deltaTime = unscaledDeltaTime * timeScale;
            time += deltaTime;
            last = now;
            frameCount++;
        }
    }

    public enum LogType { Error, Assert, Warning, Log, Exception }

    public static class Debug
    {
        static void Write(LogType type, string text, string stack)
        {
            Console.WriteLine((type == LogType.Log ? "" : type + ": ") + text);
            Application.Raise(text, stack ?? "", type);
        }
        public static void Log(object message) { Write(LogType.Log, message + "", null); }
        public static void Log(object message, Object context) { Log(message); }
        public static void LogWarning(object message) { Write(LogType.Warning, message + "", null); }
        public static void LogWarning(object message, Object context) { LogWarning(message); }
        public static void LogError(object message) { Write(LogType.Error, message + "", null); }
        public static void LogError(object message, Object context) { LogError(message); }
        public static void LogException(Exception e) { Write(LogType.Exception, e.GetType().Name + ": " + e.Message, e.StackTrace); }
        public static void LogException(Exception e, Object context) { LogException(e); }
        public static void Assert(bool condition) { if (!condition) Write(LogType.Assert, "Assertion failed", null); }
        public static void Assert(bool condition, object message) { if (!condition) Write(LogType.Assert, message + "", null); }
    }

    public enum RuntimePlatform { OSXEditor, OSXPlayer, WindowsPlayer, WindowsEditor, IPhonePlayer, Android, LinuxPlayer, LinuxEditor, WebGLPlayer }

    public static class Application
    {
        public delegate void LogCallback(string condition, string stackTrace, LogType type);
        public static event LogCallback logMessageReceived;
        internal static volatile bool quitting;
        internal static void Raise(string text, string stack, LogType type) { logMessageReceived?.Invoke(text, stack, type); }

        // Where the game keeps its files: the UNITY_PERSISTENT_DATA_PATH environment variable,
        // else a folder under the user's local data.
        public static string persistentDataPath
        {
            get
            {
                string path = Environment.GetEnvironmentVariable("UNITY_PERSISTENT_DATA_PATH");
                if (string.IsNullOrEmpty(path))
                    path = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData, Environment.SpecialFolderOption.Create), "SlotClient");
                Directory.CreateDirectory(path);
                return path;
            }
        }
        public static string temporaryCachePath { get { var p = Path.Combine(persistentDataPath, "cache"); Directory.CreateDirectory(p); return p; } }
        /// <summary>
        /// Always Android here, whatever machine runs the program.
        /// </summary>
        public static RuntimePlatform platform { get { return RuntimePlatform.Android; } }
        public static bool isPlaying { get { return true; } }
        public static bool isWebPlayer { get { return false; } }
        /// <summary>
        /// The version and the bundle identifier are fixed here, not read from the build's player
        /// settings.
        /// </summary>
        public static string version { get { return "1.0.0"; } }
        public static string bundleIdentifier { get { return "com.lorletor.slot"; } }
        public static int targetFrameRate = 60;
        public static bool runInBackground;
        // The addresses the program asked the system to open, newest last.
        public static readonly List<string> openedUrls = new List<string>();
        public static void OpenURL(string url) { openedUrls.Add(url); Debug.Log("OpenURL " + url); }
        public static void Quit() { quitting = true; }
        public delegate void AdvertisingIdentifierCallback(string advertisingId, bool trackingEnabled, string errorMsg);
        /// <summary>
        /// Always false here and the callback is never called, while Unity on Android returns true
        /// and calls it with the identifier.
        /// </summary>
        public static bool RequestAdvertisingIdentifierAsync(AdvertisingIdentifierCallback callback) { return false; }
    }

    // Kept in a JSON file under Application.persistentDataPath, saved on every change.
    public static class PlayerPrefs
    {
        private static Dictionary<string, string> values;
        private static string loadedFrom;
        static string File { get { return Path.Combine(Application.persistentDataPath, "PlayerPrefs.json"); } }
        static Dictionary<string, string> Values
        {
            get
            {
                string file = File;
                if (values == null || loadedFrom != file)
                {
                    values = System.IO.File.Exists(file) ? JsonSerializer.Deserialize<Dictionary<string, string>>(System.IO.File.ReadAllText(file)) : new Dictionary<string, string>();
                    loadedFrom = file;
                }
                return values;
            }
        }
        static void Set(string key, string value) { Values[key] = value; Save(); }
        public static void Save() { System.IO.File.WriteAllText(File, JsonSerializer.Serialize(Values)); }
        public static bool HasKey(string key) { return Values.ContainsKey(key); }
        public static void SetString(string key, string value) { Set(key, value ?? ""); }
        public static string GetString(string key) { return GetString(key, ""); }
        public static string GetString(string key, string defaultValue) { return Values.TryGetValue(key, out var v) ? v : defaultValue; }
        public static void SetInt(string key, int value) { Set(key, value.ToString()); }
        public static int GetInt(string key) { return GetInt(key, 0); }
        /// <summary>
        /// Every value is kept as a string, so GetInt parses whatever was stored: after
        /// SetString("k", "5") it gives 5, where Unity's typed prefs give the default.
        /// </summary>
        public static int GetInt(string key, int defaultValue) { return Values.TryGetValue(key, out var v) && int.TryParse(v, out var i) ? i : defaultValue; }
    }

    public class TextAsset : Object
    {
        private readonly byte[] _bytes;
        public TextAsset(byte[] bytes) { _bytes = bytes; }
        public string text { get { return System.Text.Encoding.UTF8.GetString(_bytes).TrimStart('\uFEFF'); } }
        public byte[] bytes { get { return _bytes; } }
    }

    // Reads Resources/<path>.xml|.txt|.bytes beside the program as a TextAsset; a prefab that has
    // no file gives a blank placeholder GameObject.
    public static class Resources
    {
        public static string root = Path.Combine(AppContext.BaseDirectory, "Resources");
        public static Object Load(string path) { return Load(path, typeof(Object)); }
        public static T Load<T>(string path) where T : Object { return Load(path, typeof(T)) as T; }
        // A .prefab file names what the blank placeholder holds, a line an object:
        // <path> [hidden] ["label text"]; lines starting with # are comments.
        static void ReadPrefab(GameObject prefab, string[] lines)
        {
            foreach (var line in lines)
            {
                var m = System.Text.RegularExpressions.Regex.Match(line, "^(\\S+)(\\s+hidden)?(?:\\s+\"(.*)\")?\\s*$");
                if (!m.Success || line.StartsWith("#")) continue;
                var go = prefab.transform.Find(m.Groups[1].Value).gameObject;
                if (m.Groups[2].Success) go.SetActive(false);
                if (!m.Groups[3].Success) continue;
                var label = go.GetComponent(Type.GetType("UILabel, NGUI")); // NGUI's label, in the UI kit's stand-in
                label.GetType().GetProperty("text").SetValue(label, m.Groups[3].Value);
            }
        }

        public static Object Load(string path, Type type)
        {
            foreach (var ext in new[] { ".xml", ".txt", ".bytes", ".json", "" })
            {
                string file = Path.Combine(root, path + ext);
                if (System.IO.File.Exists(file) && (type == typeof(Object) || type == typeof(TextAsset)))
                    return new TextAsset(System.IO.File.ReadAllBytes(file)) { name = Path.GetFileName(path) };
            }
            if (type == typeof(Object) || type == typeof(GameObject))
            {
                // An asset, not a scene object: GameObject.Find does not see it.
                var prefab = new GameObject(Path.GetFileName(path)) { isPlaceholder = true };
                string content = Path.Combine(root, path + ".prefab");
                if (System.IO.File.Exists(content)) ReadPrefab(prefab, System.IO.File.ReadAllLines(content));
                foreach (var t in prefab.GetComponentsInChildren<Transform>(true)) GameObject.all.Remove(t.gameObject);
                return prefab;
            }
            // Any other type, such as Texture2D or AudioClip, gives null here, where Unity loads
            // the asset of that type.
            return null;
        }
    }

    [AttributeUsage(AttributeTargets.Field)] public sealed class SerializeField : Attribute { }
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)] public sealed class RequireComponent : Attribute { public RequireComponent(Type t) { } }
    [AttributeUsage(AttributeTargets.Class)] public sealed class ExecuteInEditMode : Attribute { }
    [AttributeUsage(AttributeTargets.Class)] public sealed class AddComponentMenu : Attribute { public AddComponentMenu(string menu) { } }
}
