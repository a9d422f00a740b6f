// Stand-in for the Unity engine (UnityEngine): Resources, read from EngineDriver.ResourcesPath (laid out as
// Assets/Resources). An atlas is a text file listing its sprite names; a TextAsset is read from a text file;
// any other asset is a blank placeholder named after its path.
using System;
using System.Collections.Generic;
using System.IO;

namespace UnityEngine
{
    public static class Resources
    {
        private static readonly Dictionary<string, Object> _loaded = new Dictionary<string, Object>();
        private static readonly Dictionary<string, Object[]> _atlases = new Dictionary<string, Object[]>();

        public static T Load<T>(string path) where T : Object
        {
            string key = typeof(T).Name + ":" + path;
            if (_loaded.TryGetValue(key, out Object cached))
            {
                return (T)cached;
            }
            Object asset;
            if (typeof(T) == typeof(TextAsset))
            {
                string file = FindFile(path);
                if (file == null)
                {
                    return null;
                }
                asset = new TextAsset { text = File.ReadAllText(file) };
            }
            else
            {
                // Any type but TextAsset gives a new blank instance even when no such file exists,
                // where Unity returns null for a missing asset.
                asset = (Object)Activator.CreateInstance(typeof(T), true);
            }
            asset.name = Path.GetFileName(path);
            _loaded[key] = asset;
            return (T)asset;
        }

        public static Object[] LoadAll(string path)
        {
            if (_atlases.TryGetValue(path, out Object[] cached))
            {
                return (Object[])cached.Clone();
            }
            string file = Path.Combine(EngineDriver.ResourcesPath, path + ".txt");
            List<Object> sprites = new List<Object>();
            if (File.Exists(file))
            {
                foreach (string line in File.ReadAllLines(file))
                {
                    if (line.Trim().Length > 0)
                    {
                        sprites.Add(new Sprite { name = line.Trim() });
                    }
                }
            }
            _atlases[path] = sprites.ToArray();
            return sprites.ToArray();
        }

        private static string FindFile(string path)
        {
            string full = Path.Combine(EngineDriver.ResourcesPath, path);
            if (File.Exists(full + ".txt"))
            {
                return full + ".txt";
            }
            string dir = Path.GetDirectoryName(full);
            if (!Directory.Exists(dir))
            {
                return null;
            }
            string[] found = Directory.GetFiles(dir, Path.GetFileName(full) + ".*");
            return found.Length > 0 ? found[0] : null;
        }

        internal static void Reset()
        {
            _loaded.Clear();
            _atlases.Clear();
        }
    }
}
