// Stand-in for the Unity engine (UnityEngine): the player's surroundings: Application (an Android device),
// Screen, SystemInfo, Input, Time and Debug (to the console).
using System;
using System.Collections.Generic;
using System.IO;

namespace UnityEngine
{
    public enum RuntimePlatform
    {
        OSXEditor = 0,
        IPhonePlayer = 8,
        Android = 11
    }

    public enum NetworkReachability
    {
        ReachableViaCarrierDataNetwork,
        ReachableViaLocalAreaNetwork
    }

    public enum KeyCode
    {
        Escape = 27
    }

    public static class Application
    {
        /// <summary>
        /// Always Android, whatever the host, where Unity reports the platform the player actually
        /// runs on.
        /// </summary>
        public static RuntimePlatform platform
        {
            get { return RuntimePlatform.Android; }
        }

        public static NetworkReachability internetReachability
        {
            get { return NetworkReachability.ReachableViaLocalAreaNetwork; }
        }

        public static string persistentDataPath
        {
            get
            {
                Directory.CreateDirectory(EngineDriver.PersistentDataPath);
                return EngineDriver.PersistentDataPath;
            }
        }

        public static void OpenURL(string url)
        {
            Console.WriteLine("Application.OpenURL: " + url);
            EngineDriver.OpenUrlRequested?.Invoke(url);
        }

        public static void Quit()
        {
            Console.WriteLine("Application.Quit");
            EngineDriver.QuitRequested?.Invoke(string.Empty);
        }
    }

    public static class Screen
    {
        /// <summary>
        /// Fixed at 1280 by 720 here, where Unity reports the current screen or window size.
        /// </summary>
        public static int width
        {
            get { return 1280; }
        }

        public static int height
        {
            get { return 720; }
        }
    }

    public static class SystemInfo
    {
        public static string deviceUniqueIdentifier
        {
            get { return EngineDriver.DeviceId; }
        }
    }

    public static class Input
    {
        internal static Vector3 _mousePosition;
        internal static HashSet<KeyCode> _keysPressed = new HashSet<KeyCode>();
        internal static HashSet<KeyCode> _keysDown = new HashSet<KeyCode>();

        public static Vector3 mousePosition
        {
            get { return _mousePosition; }
        }

        public static bool GetKeyDown(KeyCode key)
        {
            return _keysDown.Contains(key);
        }
    }

    public static class Time
    {
        public static float time { get; internal set; }
        public static float deltaTime { get; internal set; }
        public static int frameCount { get; internal set; }
    }

    public static class Debug
    {
        public static void Log(object message)
        {
            Console.WriteLine(message);
        }

        public static void LogError(object message)
        {
            Console.WriteLine("Error: " + message);
        }

        internal static void LogException(Exception e)
        {
            LogError(e);
        }
    }
}
