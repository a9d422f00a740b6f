// Stand-in for the Unity engine (UnityEngine): EngineDriver, the stand-in's own handle (not Unity's) by which
// the Player runs frames, registers scene builders and feeds input.
using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine.SceneManagement;

namespace UnityEngine
{
    public static class EngineDriver
    {
        private static string _persistentDataPath = Path.Combine(Path.GetTempPath(), "SanGongPersistent");
        private static string _resourcesPath;

        // Raised once per frame after the Update calls; DOTween runs its tweens on it.
        public static event Action<float> FrameUpdate;

        public static Action<string> QuitRequested;
        public static Action<string> OpenUrlRequested;

        public static string DeviceId { get; set; } = "0123456789abcdef";

        public static string PersistentDataPath
        {
            get { return _persistentDataPath; }
            set
            {
                _persistentDataPath = value;
                PlayerPrefs.Reset();
            }
        }

        // By default the first folder holding Assets/Resources above the current or the program's directory.
        public static string ResourcesPath
        {
            get
            {
                return _resourcesPath ??= FindResources(Directory.GetCurrentDirectory()) ?? FindResources(AppContext.BaseDirectory)
                    ?? Path.Combine(Directory.GetCurrentDirectory(), "Assets", "Resources");
            }
            set { _resourcesPath = value; }
        }

        public static IEnumerable<GameObject> AllGameObjects
        {
            get { return World.Objects; }
        }

        public static void RegisterScene(string name, Action build)
        {
            SceneManager._builders[name] = build;
        }

        public static void SetMousePosition(float x, float y)
        {
            Input._mousePosition = new Vector3(x, y, 0);
        }

        public static void PressKey(KeyCode key)
        {
            Input._keysPressed.Add(key);
        }

        public static void RunFrame(float deltaTime)
        {
            Time.frameCount++;
            Time.deltaTime = deltaTime;
            Time.time += deltaTime;
            Input._keysDown = Input._keysPressed;
            Input._keysPressed = new HashSet<KeyCode>();

            SceneManager.Update();
            World.RunStarts();
            World.RunUpdates();
            Scheduler.ResumeFrame();
            Invoker.Run();
            foreach (Action<float> handler in FrameUpdate?.GetInvocationList() ?? new Delegate[0])
            {
                try
                {
                    handler(deltaTime);
                }
                catch (Exception e)
                {
                    Debug.LogException(e);
                }
            }
            // Scripts switched on during this frame start before its end-of-frame coroutines.
            World.RunStarts();
            Scheduler.ResumeEndOfFrame();
            World.ProcessDestroys();
            Input._keysDown.Clear();
        }

        public static void Reset()
        {
            World.Reset();
            Scheduler.Stop(null);
            Invoker.Cancel(null, null);
            SceneManager.Reset();
            Resources.Reset();
            PlayerPrefs.Reset();
            DG.Tweening.TweenManager.Clear();
            Time.time = 0;
            Time.deltaTime = 0;
            Time.frameCount = 0;
            Input._mousePosition = Vector3.zero;
            Input._keysPressed.Clear();
            Input._keysDown.Clear();
        }

        private static string FindResources(string start)
        {
            for (DirectoryInfo dir = new DirectoryInfo(start); dir != null; dir = dir.Parent)
            {
                string path = Path.Combine(dir.FullName, "Assets", "Resources");
                if (Directory.Exists(path))
                {
                    return path;
                }
            }
            return null;
        }
    }
}
