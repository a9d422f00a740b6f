// Stand-in for the Unity engine (UnityEngine): PlayerPrefs, kept in one file (PlayerPrefs.json) under
// Application.persistentDataPath, read on first use and written on every Set.
using System.Collections.Generic;
using System.IO;
using System.Text.Json;

namespace UnityEngine
{
    public static class PlayerPrefs
    {
        // Values are stored with a type prefix: "i:" int, "s:" string.
        private static Dictionary<string, string> _values;

        private static string FilePath
        {
            get { return Path.Combine(Application.persistentDataPath, "PlayerPrefs.json"); }
        }

        private static Dictionary<string, string> Values
        {
            get
            {
                if (_values == null)
                {
                    _values = File.Exists(FilePath)
                        ? JsonSerializer.Deserialize<Dictionary<string, string>>(File.ReadAllText(FilePath))
                        : new Dictionary<string, string>();
                }
                return _values;
            }
        }

        public static bool HasKey(string key)
        {
            return Values.ContainsKey(key);
        }

        public static int GetInt(string key)
        {
            return Values.TryGetValue(key, out string v) && v.StartsWith("i:") ? int.Parse(v.Substring(2)) : 0;
        }

        public static void SetInt(string key, int value)
        {
            Values[key] = "i:" + value;
            Save();
        }

        public static string GetString(string key)
        {
            return Values.TryGetValue(key, out string v) && v.StartsWith("s:") ? v.Substring(2) : "";
        }

        public static void SetString(string key, string value)
        {
            Values[key] = "s:" + value;
            Save();
        }

        public static void Save()
        {
            File.WriteAllText(FilePath, JsonSerializer.Serialize(Values));
        }

        // Forget the cached values so that the next use reads the file again (a new persistentDataPath).
        internal static void Reset()
        {
            _values = null;
        }
    }
}
