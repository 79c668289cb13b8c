// Stand-in for Unity's PlayerPrefs: ints, floats and strings kept with their type in one JSON file
// in the folder named by UNITY_PREFS_DIR (default ~/.unity-standin). As in Unity, changes reach the
// file on Save() or when the application quits (Engine.Quit), and reading a key as another type
// than it was stored gives the default.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text.Json;

namespace UnityEngine
{
    public sealed class PlayerPrefs
    {
        static Dictionary<string, string> s_Values;
        static string s_Folder;

        internal static string Folder
        {
            get
            {
                if (s_Folder == null)
                {
                    string env = Environment.GetEnvironmentVariable("UNITY_PREFS_DIR");
                    s_Folder = !string.IsNullOrEmpty(env) ? env : Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), ".unity-standin");
                    Directory.CreateDirectory(s_Folder);
                }
                return s_Folder;
            }
        }
        static string FilePath { get { return Path.Combine(Folder, "playerprefs.json"); } }

        static Dictionary<string, string> Values
        {
            get
            {
                if (s_Values == null)
                    s_Values = File.Exists(FilePath)
                        ? JsonSerializer.Deserialize<Dictionary<string, string>>(File.ReadAllText(FilePath))
                        : new Dictionary<string, string>();
                return s_Values;
            }
        }

        /// <summary>Drops what is held in memory, so the next read comes from the file in the
        /// (possibly changed) UNITY_PREFS_DIR folder.</summary>
        internal static void Reload() { s_Values = null; s_Folder = null; }

        static void Set(string key, char type, string value)
        {
            Values[key] = type + value;
        }
        static bool Get(string key, char type, out string value)
        {
            value = null;
            if (!Values.TryGetValue(key, out string v) || v.Length == 0 || v[0] != type) return false;
            value = v.Substring(1);
            return true;
        }

        public static int GetInt(string key) { return GetInt(key, 0); }
        public static int GetInt(string key, int defaultValue) { return Get(key, 'i', out string v) ? int.Parse(v, CultureInfo.InvariantCulture) : defaultValue; }
        public static void SetInt(string key, int value) { Set(key, 'i', value.ToString(CultureInfo.InvariantCulture)); }
        public static float GetFloat(string key) { return GetFloat(key, 0f); }
        public static float GetFloat(string key, float defaultValue) { return Get(key, 'f', out string v) ? float.Parse(v, CultureInfo.InvariantCulture) : defaultValue; }
        public static void SetFloat(string key, float value) { Set(key, 'f', value.ToString("R", CultureInfo.InvariantCulture)); }
        public static string GetString(string key) { return GetString(key, ""); }
        public static string GetString(string key, string defaultValue) { return Get(key, 's', out string v) ? v : defaultValue; }
        public static void SetString(string key, string value) { Set(key, 's', value ?? ""); }
        public static bool HasKey(string key) { return Values.ContainsKey(key); }
        public static void DeleteKey(string key) { Values.Remove(key); }
        public static void DeleteAll() { Values.Clear(); }
        public static void Save() { File.WriteAllText(FilePath, JsonSerializer.Serialize(Values)); }
    }
}
