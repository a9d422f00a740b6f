extern alias server;
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;
using System.Threading;
using SanGongPlayer;
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;
using Xunit.Sdk;

// The engine stand-in and the game's singletons are static, so the tests run one at a time (DispatchTests.cs
// holds the assembly's CollectionBehavior(DisableTestParallelization = true)).

namespace SanGong.Tests.Jobs
{
    /// <summary>
    /// The game as the Player plays it, in this process: the Player's scene builders and commands over the engine
    /// stand-in's frames, against the stand-in servers, which start once per test run on their usual ports
    /// (login 7500, game 7600, pictures 7700). Frames advance a fixed virtual 0.05 s.
    /// </summary>
    internal static class Play
    {
        private const float Delta = 0.05f;
        private static readonly StringWriter _log = new StringWriter();
        private static readonly TextWriter _out = TextWriter.Synchronized(_log);
        private static readonly string _dataRoot = Directory.CreateTempSubdirectory("sangong-tests").FullName;

        public static string Device { get; private set; }
        public static string Data { get; private set; }
        public static int Quits { get; private set; }

        /// <summary>
        /// The local player's account on the server: the one its device id (sent as login code) made.
        /// </summary>
        public static ulong MyId
        {
            get
            {
                lock (server::SanGongServer.World.Lock)
                {
                    var user = server::SanGongServer.World.Users.Find(u => u.Credential == Device);
                    return user == null ? 0 : user.Id;
                }
            }
        }

        static Play()
        {
            // Game, servers and stand-ins print to the console; a failing test shows the end of it.
            Console.SetOut(_out);
            // The repository's Assets/Resources, wherever the build output is.
            string resources = Path.GetFullPath(Path.Combine(SourceFolder(), "../../../Assets/Resources"));
            if (Directory.Exists(resources))
            {
                EngineDriver.ResourcesPath = resources;
            }
            AppDomain.CurrentDomain.ProcessExit += (sender, e) =>
            {
                try
                {
                    Directory.Delete(_dataRoot, true);
                }
                catch (IOException)
                {
                    // Left for the system's temp cleaning.
                }
            };
            server::SanGongServer.Program.Start();
        }

        private static string SourceFolder([CallerFilePath] string path = null)
        {
            return Path.GetDirectoryName(path);
        }

        /// <summary>
        /// Starts the game afresh, as a phone opening the app: a new device (a new account) unless one is given,
        /// and a new data folder (PlayerPrefs) unless one is given.
        /// </summary>
        public static void Start(bool checkStatus = false, string device = null, string data = null)
        {
            server::SanGongServer.World.CheckStatus = checkStatus;
            EngineDriver.Reset();
            lock (_out)
            {
                _log.GetStringBuilder().Clear();
            }
            Device = device ?? "dev" + Guid.NewGuid().ToString("N").Substring(0, 12);
            Data = data ?? Directory.CreateDirectory(Path.Combine(_dataRoot, Device)).FullName;
            EngineDriver.DeviceId = Device;
            EngineDriver.PersistentDataPath = Data;
            EngineDriver.QuitRequested = reason => Quits++;
            Quits = 0;
            Scenes.Register();
            SceneManager.LoadScene("Logo");
        }

        /// <summary>
        /// Start, then the device login, up to the lobby.
        /// </summary>
        public static void Login(bool checkStatus = false)
        {
            Start(checkStatus);
            Until(() => Visible(checkStatus ? "_weChatLoginButton" : "_normalLoginButton"), "the login button");
            Click("LoginUI.OnButtonWechatLogin");
            Until(() => Visible("_homeController"), "the lobby");
            // The lobby's Start.
            Frame();
        }

        /// <summary>
        /// From the lobby: the create dialog (connecting to the game server first), the given choices (methods of
        /// SanGongCreateRoomUI with their argument), create; returns the room number the battle screen shows.
        /// </summary>
        public static uint CreateRoom(params string[] choices)
        {
            Click("SanGongHomeUI.OnCreateRoomClick");
            Until(() => Visible("_sanGongCreateRoomUI"), "the create-room dialog");
            foreach (string choice in choices)
            {
                Click("SanGongCreateRoomUI." + choice);
            }
            Click("SanGongCreateRoomUI.OnCreateClick");
            Until(() => Text("_roomIdText") != null, "the battle screen");
            return uint.Parse(Text("_roomIdText").Substring("房间号：".Length));
        }

        /// <summary>
        /// From the lobby: the join keypad, the digits of the room number.
        /// </summary>
        public static void Dial(uint roomId)
        {
            if (!Visible("_joinRoomUI"))
            {
                Click("SanGongHomeUI.OnAddRoomClick");
            }
            foreach (char digit in roomId.ToString())
            {
                Click("JoinRoomUI.OnNumberClick " + digit);
            }
        }

        /// <summary>
        /// The path of the visible seat that shows this player's name, ending with "/", or null.
        /// </summary>
        public static string Seat(string playerName)
        {
            string line = Screen().Split('\n').FirstOrDefault(l => l.Contains("_playersUI[") && l.Contains("/_nameText text=\"" + playerName + "\""));
            if (line == null)
            {
                return null;
            }
            string path = PathOf(line);
            return path.Substring(0, path.IndexOf('/', path.IndexOf("_playersUI[")) + 1);
        }

        public static void Frame()
        {
            EngineDriver.RunFrame(Delta);
            // Lets the socket threads hand over what arrived.
            Thread.Sleep(1);
        }

        /// <summary>
        /// Runs frames for this much game time.
        /// </summary>
        public static void Wait(float seconds)
        {
            for (float t = 0; t < seconds; t += Delta)
            {
                Frame();
            }
        }

        /// <summary>
        /// Runs frames until the condition holds; fails with the screen and the log after 20 s of real time.
        /// </summary>
        public static void Until(Func<bool> condition, string what)
        {
            var clock = Stopwatch.StartNew();
            while (!condition())
            {
                if (clock.Elapsed.TotalSeconds > 20)
                {
                    throw new XunitException("timed out waiting for " + what + "\n--- screen:\n" + Screen() + "--- log:\n" + LogTail());
                }
                Frame();
            }
        }

        /// <summary>
        /// The Player's "show": every visible object path with its text, sprite and toggle state.
        /// </summary>
        public static string Screen()
        {
            var writer = new StringWriter();
            Commands.Execute("show", writer);
            return writer.ToString();
        }

        public static bool Shows(string fragment)
        {
            return Screen().Contains(fragment);
        }

        /// <summary>
        /// The first visible line whose object path matches path at its end; "*" in path stands for any text
        /// (for example "_homeController/*_diamondText"). Null if none.
        /// </summary>
        public static string Line(string path)
        {
            var pattern = new Regex("(^|/)" + Regex.Escape(path).Replace("\\*", ".*") + "$");
            return Screen().Split('\n').FirstOrDefault(l => pattern.IsMatch(PathOf(l)));
        }

        public static bool Visible(string path)
        {
            return Line(path) != null;
        }

        /// <summary>
        /// The text that the first visible object matching path shows, or null.
        /// </summary>
        public static string Text(string path)
        {
            return Attribute(path, " text=\"", "\"");
        }

        /// <summary>
        /// The name of the sprite that the first visible object matching path shows, or null.
        /// </summary>
        public static string Sprite(string path)
        {
            return Attribute(path, " sprite=", " ");
        }

        private static string Attribute(string path, string start, string end)
        {
            string line = Line(path)?.TrimEnd('\r');
            int at = line == null ? -1 : line.IndexOf(start);
            if (at < 0)
            {
                return null;
            }
            at += start.Length;
            // The value ends at the first end mark followed by the next attribute or the end of the line.
            int stop = line.IndexOf(end, at);
            while (stop >= 0 && stop + end.Length < line.Length && line[stop + end.Length] != ' ')
            {
                stop = line.IndexOf(end, stop + 1);
            }
            return line.Substring(at, (stop < 0 ? line.Length : stop) - at);
        }

        private static string PathOf(string line)
        {
            int space = line.IndexOf(' ');
            return (space < 0 ? line : line.Substring(0, space)).TrimEnd('\r');
        }

        public static void AssertVisible(string path)
        {
            if (!Visible(path))
            {
                throw new XunitException("the screen does not show " + path + "\n--- screen:\n" + Screen() + "--- log:\n" + LogTail());
            }
        }

        public static void AssertHidden(string path)
        {
            if (Visible(path))
            {
                throw new XunitException("the screen shows " + path + "\n--- screen:\n" + Screen() + "--- log:\n" + LogTail());
            }
        }

        /// <summary>
        /// The Player's "click Type[#n].Method [args]", as a button does; then one frame.
        /// </summary>
        public static void Click(string target)
        {
            Run("click " + target);
        }

        /// <summary>
        /// The Player's "type Type[#n]._field text".
        /// </summary>
        public static void Type(string target, string text)
        {
            Run("type " + target + " " + text);
        }

        /// <summary>
        /// The Player's "key Name" (Escape is the Android Back key); then one frame.
        /// </summary>
        public static void Key(string key)
        {
            Run("key " + key);
        }

        private static void Run(string command)
        {
            var writer = new StringWriter();
            Commands.Execute(command, writer);
            Assert.True(writer.ToString().Length == 0, writer.ToString());
            Frame();
        }

        public static string Log()
        {
            lock (_out)
            {
                return _log.ToString();
            }
        }

        private static string LogTail()
        {
            string[] lines = Log().Split('\n');
            return string.Join("\n", lines.Skip(Math.Max(0, lines.Length - 80)));
        }
    }
}
