// Stand-in for the Unity player: starts the game with src's own classes by loading the scene "Logo", runs frames in
// real time and takes commands on standard input (see Commands).
//   dotnet run --project stubs/Player -- [--server ADDRESS] [--device ID] [--data DIR]
using System;
using System.Collections.Concurrent;
using System.Threading;
using UnityEngine;
using UnityEngine.SceneManagement;

namespace SanGongPlayer
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            for (int i = 0; i + 1 < args.Length; i += 2)
            {
                switch (args[i])
                {
                    case "--server":
                        GlobalSetting.serverIp = args[i + 1];
                        break;
                    case "--device":
                        EngineDriver.DeviceId = args[i + 1];
                        break;
                    case "--data":
                        EngineDriver.PersistentDataPath = args[i + 1];
                        break;
                    default:
                        Console.Error.WriteLine("usage: Player [--server ADDRESS] [--device ID] [--data DIR]");
                        return 2;
                }
            }

            bool quit = false;
            EngineDriver.QuitRequested = reason => quit = true;

            // Commands are read on their own thread and run between frames on this one, like all game work.
            var lines = new BlockingCollection<string>();
            var reader = new Thread(() =>
            {
                string line;
                while ((line = Console.ReadLine()) != null)
                {
                    lines.Add(line);
                }
                lines.CompleteAdding();
            });
            reader.IsBackground = true;
            reader.Start();

            Scenes.Register();
            SceneManager.LoadScene("Logo");
            while (!quit)
            {
                Commands.RunFrame();
                while (!quit && lines.TryTake(out string line))
                {
                    if (!Commands.Execute(line, Console.Out))
                    {
                        quit = true;
                    }
                }
                if (lines.IsCompleted)
                {
                    break;
                }
                Thread.Sleep(15);
            }
            return 0;
        }
    }
}
