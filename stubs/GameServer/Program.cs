// Stand-in for the SanGong client's login server and game server (see README.md): one program listening on
// 127.0.0.1 only. Options: --check-status, --port N (login, 7500), --game-port N (7600), --http-port N (7700).
using System;
using System.Collections.Generic;
using System.Threading;

namespace SanGongServer
{
    public static class Program
    {
        private const int HeartbeatMilliseconds = 5000;

        public static void Main(string[] args)
        {
            for (int i = 0; i < args.Length; i++)
            {
                switch (args[i])
                {
                    case "--check-status":
                        World.CheckStatus = true;
                        break;
                    case "--port":
                        World.LoginPort = int.Parse(args[++i]);
                        break;
                    case "--game-port":
                        World.GamePort = int.Parse(args[++i]);
                        break;
                    case "--http-port":
                        World.HttpPort = int.Parse(args[++i]);
                        break;
                    default:
                        Console.WriteLine("usage: GameServer [--check-status] [--port N] [--game-port N] [--http-port N]");
                        return;
                }
            }

            Start();
            Thread.Sleep(Timeout.Infinite);
        }

        /// <summary>
        /// Starts the listeners and, on a background thread, the heartbeat on every link (the client drops a link
        /// after 20 s without one) and the disband votes' two-minute limit. The tests run the servers in-process
        /// with it.
        /// </summary>
        public static void Start()
        {
            HttpImages.Start(World.HttpPort);
            Connection.Listen("login", World.LoginPort, LoginServer.OnPacket, LoginServer.OnClose);
            Connection.Listen("game", World.GamePort, GameServer.OnPacket, GameServer.OnClose);
            Console.WriteLine("checkStatus " + World.CheckStatus);

            new Thread(() =>
            {
                while (true)
                {
                    Thread.Sleep(HeartbeatMilliseconds);
                    lock (World.Lock)
                    {
                        foreach (Connection conn in World.Connections)
                        {
                            conn.SendHeartbeat();
                        }
                        foreach (Room room in new List<Room>(World.Rooms.Values))
                        {
                            room.Tick();
                        }
                    }
                }
            }) { IsBackground = true }.Start();
        }
    }
}
