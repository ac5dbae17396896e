// Stand-in for Unity's UnityEngine Time, Debug, Application, PlayerPrefs (kept in a file), Resources and Random.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace UnityEngine
{
    public static class Time
    {
        public static float time { get; private set; }
        public static float deltaTime { get; private set; }
        public static float unscaledTime { get; private set; }
        public static float unscaledDeltaTime { get; private set; }
        /// <summary>
        /// Advances only with the frames fed to Advance, so it is the unscaled frame clock. Unity's
        /// realtimeSinceStartup reads the wall clock.
        /// </summary>
        public static float realtimeSinceStartup { get { return unscaledTime; } }
        public static float timeScale = 1f;
        public static int frameCount { get; private set; }

        internal static void Advance(float dt)
        {
            frameCount++;
            unscaledDeltaTime = dt; unscaledTime += dt;
            deltaTime = dt * timeScale; time += deltaTime;
        }
        /// <summary>The clock goes on, as Unity's does across scenes (game objects may keep times read from it).</summary>
        internal static void Reset() { deltaTime = unscaledDeltaTime = 0; timeScale = 1f; }
    }

    /// <summary>Writes to stderr; quiet with env MELVERIX_LOG=0.</summary>
    public static class Debug
    {
        static readonly bool quiet = Environment.GetEnvironmentVariable("MELVERIX_LOG") == "0";
        static void Write(string level, object message) { if (!quiet) Console.Error.WriteLine(level + message); }
        public static void Log(object message) { Write("", message); }
        public static void Log(object message, Object context) { Write("", message); }
        public static void LogWarning(object message) { Write("Warning: ", message); }
        public static void LogWarning(object message, Object context) { Write("Warning: ", message); }
        public static void LogError(object message) { Write("Error: ", message); }
        public static void LogError(object message, Object context) { Write("Error: ", message); }
        public static void LogException(Exception exception) { Write("Exception: ", exception); }
    }

    public enum RuntimePlatform { OSXEditor = 0, OSXPlayer = 1, WindowsPlayer = 2, WindowsEditor = 7, IPhonePlayer = 8, Android = 11, LinuxPlayer = 13 }
    public enum NetworkReachability { NotReachable, ReachableViaCarrierDataNetwork, ReachableViaLocalAreaNetwork }

    public static class Application
    {
        static string assets;

        /// <summary>The Assets folder: env MELVERIX_ASSETS, else Assets found walking up from the program.</summary>
        public static string dataPath
        {
            get
            {
                if (assets != null) return assets;
                string env = Environment.GetEnvironmentVariable("MELVERIX_ASSETS");
                if (!string.IsNullOrEmpty(env)) return assets = Path.GetFullPath(env);
                foreach (string start in new[] { AppContext.BaseDirectory, Directory.GetCurrentDirectory() })
                    for (DirectoryInfo d = new DirectoryInfo(start); d != null; d = d.Parent)
                    {
                        string p = Path.Combine(d.FullName, "Assets");
                        if (Directory.Exists(p)) return assets = p;
                        if (d.Name == "Assets" && Directory.Exists(Path.Combine(d.FullName, "Resources"))) return assets = d.FullName;
                    }
                return assets = Path.Combine(Directory.GetCurrentDirectory(), "Assets");
            }
        }
        public static string streamingAssetsPath { get { return Path.Combine(dataPath, "StreamingAssets"); } }
        public static string persistentDataPath
        {
            get
            {
                string env = Environment.GetEnvironmentVariable("MELVERIX_PERSISTENT");
                string p = string.IsNullOrEmpty(env) ? Path.Combine(Path.GetTempPath(), "melverix") : env;
                Directory.CreateDirectory(p);
                return p;
            }
        }
        /// <summary>
        /// Fixed values whatever the host: platform is always LinuxPlayer, the network always
        /// counts as reachable by local area network, and isPlaying is always true.
        /// </summary>
        public static RuntimePlatform platform { get { return RuntimePlatform.LinuxPlayer; } }
        public static NetworkReachability internetReachability { get { return NetworkReachability.ReachableViaLocalAreaNetwork; } }
        public static bool isPlaying { get { return true; } }
        public static int targetFrameRate = -1;
        /// <summary>
        /// Only logs the address. Unity opens it in the system's browser.
        /// </summary>
        public static void OpenURL(string url) { Debug.Log("OpenURL " + url); }
    }

    /// <summary>Kept in PlayerPrefs.txt in persistentDataPath, one "key\ttype\tvalue" a line, written on each change.</summary>
    public static class PlayerPrefs
    {
        static Dictionary<string, string> values;
        static string File_ { get { return Path.Combine(Application.persistentDataPath, "PlayerPrefs.txt"); } }

        static Dictionary<string, string> Values
        {
            get
            {
                if (values != null) return values;
                values = new Dictionary<string, string>();
                if (File.Exists(File_))
                    foreach (string line in File.ReadAllLines(File_))
                    {
                        int i = line.IndexOf('\t');
                        if (i > 0) values[Unescape(line.Substring(0, i))] = Unescape(line.Substring(i + 1));
                    }
                return values;
            }
        }
        static string Escape(string s) { return s.Replace("\\", "\\\\").Replace("\t", "\\t").Replace("\n", "\\n").Replace("\r", "\\r"); }
        static string Unescape(string s)
        {
            var b = new StringBuilder();
            for (int i = 0; i < s.Length; i++)
            {
                if (s[i] != '\\' || i + 1 == s.Length) { b.Append(s[i]); continue; }
                char c = s[++i];
                b.Append(c == 't' ? '\t' : c == 'n' ? '\n' : c == 'r' ? '\r' : c);
            }
            return b.ToString();
        }
        /// <summary>
        /// Each change writes the whole file at once. Unity writes PlayerPrefs to disk on Save or
        /// when the application quits.
        /// </summary>
        static void Set(string key, string value) { Values[key] = value; Save(); }

        public static bool HasKey(string key) { return Values.ContainsKey(key); }
        /// <summary>
        /// Values are kept without a type, so a key stored by SetString("k", "5") reads back as 5
        /// through GetInt. Unity keeps the type and would return defaultValue.
        /// </summary>
        public static int GetInt(string key, int defaultValue = 0) { return Values.TryGetValue(key, out string v) && int.TryParse(v, out int r) ? r : defaultValue; }
        public static float GetFloat(string key, float defaultValue = 0) { return Values.TryGetValue(key, out string v) && float.TryParse(v, System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out float r) ? r : defaultValue; }
        public static string GetString(string key, string defaultValue = "") { return Values.TryGetValue(key, out string v) ? v : defaultValue; }
        public static void SetInt(string key, int value) { Set(key, value.ToString()); }
        public static void SetFloat(string key, float value) { Set(key, value.ToString(System.Globalization.CultureInfo.InvariantCulture)); }
        public static void SetString(string key, string value) { Set(key, value ?? ""); }
        public static void DeleteKey(string key) { if (Values.Remove(key)) Save(); }
        public static void DeleteAll() { Values.Clear(); Save(); }
        public static void Save()
        {
            var b = new StringBuilder();
            foreach (var kv in Values) b.Append(Escape(kv.Key)).Append('\t').Append(Escape(kv.Value)).Append('\n');
            File.WriteAllText(File_, b.ToString());
        }
    }

    public class TextAsset : Object
    {
        public byte[] bytes;
        public string text { get { return bytes == null ? "" : Encoding.UTF8.GetString(bytes); } }
    }

    /// <summary>
    /// Reads Assets/Resources: text assets from path.txt / path.bytes, prefabs as blank placeholders with the scripts
    /// listed in path.prefab.txt (see Prefab). Anything else that is asked for is a blank placeholder.
    /// </summary>
    public static class Resources
    {
        static readonly Dictionary<string, Object> loaded = new Dictionary<string, Object>();
        internal static void Clear() { loaded.Clear(); }

        public static Object Load(string path) { return Load(path, typeof(Object)); }
        public static T Load<T>(string path) where T : Object { return Load(path, typeof(T)) as T; }
        public static Object Load(string path, Type type)
        {
            string key = path + "|" + type.FullName;
            if (loaded.TryGetValue(key, out Object o) && o) return o;
            return loaded[key] = Make(path, type);
        }

        static Object Make(string path, Type type)
        {
            string file = Path.Combine(Application.dataPath, "Resources", path);
            string name = Path.GetFileName(path);
            if (type == typeof(Object) || type == typeof(TextAsset))
                foreach (string ext in new[] { ".txt", ".bytes" })
                    if (File.Exists(file + ext)) return new TextAsset { name = name, bytes = File.ReadAllBytes(file + ext) };
            // Where no file is found, a GameObject or any other asset type still comes back as a
            // blank object, and only a TextAsset request gives null. Unity returns null for a path
            // with nothing behind it.
            if (type == typeof(Object) || type == typeof(GameObject))
            {
                var go = new GameObject(name, false) { isAsset = true, placeholder = true };
                if (File.Exists(file + ".prefab.txt")) Prefab.Build(go, File.ReadAllLines(file + ".prefab.txt"), path);
                return go;
            }
            if (type == typeof(TextAsset)) return null;
            var asset = (Object)Activator.CreateInstance(type, true);
            asset.name = name;
            return asset;
        }

    }

    /// <summary>Seedable through InitState. Range(int, int) leaves out the upper bound, Range(float, float) takes it in.</summary>
    public static class Random
    {
        static System.Random rng = new System.Random();
        public static void InitState(int seed) { rng = new System.Random(seed); }
        public static int Range(int min, int max) { return max <= min ? min : rng.Next(min, max); }
        public static float Range(float min, float max) { return min + (float)rng.NextDouble() * (max - min); }
    }
}
