// Stand-in for the Unity engine (UnityEngine.SceneManagement): SceneManager, which loads a scene at the start
// of the next frame by destroying what DontDestroyOnLoad did not keep and running the builder that
// EngineDriver.RegisterScene gave; and AsyncOperation, its background load.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public class AsyncOperation : YieldInstruction
    {
        internal string _sceneName;

        public bool allowSceneActivation { get; set; } = true;
        public bool isDone { get; internal set; }
        public float progress { get; internal set; }
    }
}

namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
        internal static readonly Dictionary<string, Action> _builders = new Dictionary<string, Action>();
        private static readonly List<AsyncOperation> _loading = new List<AsyncOperation>();
        private static string _pending;

        public static void LoadScene(string sceneName)
        {
            _pending = sceneName;
        }

        // Progress climbs by 0.3 a frame up to 0.9; the scene is built once allowSceneActivation is true.
        public static AsyncOperation LoadSceneAsync(string sceneName)
        {
            AsyncOperation op = new AsyncOperation { _sceneName = sceneName };
            _loading.Add(op);
            return op;
        }

        internal static void Update()
        {
            if (_pending != null)
            {
                string name = _pending;
                _pending = null;
                Load(name);
            }
            foreach (AsyncOperation op in _loading.ToArray())
            {
                op.progress = Math.Min(0.9f, op.progress + 0.3f);
                if (op.progress >= 0.9f && op.allowSceneActivation)
                {
                    _loading.Remove(op);
                    Load(op._sceneName);
                    op.progress = 1f;
                    op.isDone = true;
                }
            }
        }

        private static void Load(string name)
        {
            if (!_builders.TryGetValue(name, out Action build))
            {
                Debug.LogError("Scene '" + name + "' couldn't be loaded because it has not been registered.");
                return;
            }
            World.DestroyRoots(true);
            World._suspend++;
            try
            {
                build();
            }
            catch (Exception e)
            {
                Debug.LogException(e);
            }
            finally
            {
                World._suspend--;
            }
            World.SyncAll();
        }

        internal static void Reset()
        {
            _builders.Clear();
            _loading.Clear();
            _pending = null;
        }
    }
}
