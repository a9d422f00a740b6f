extern alias server;
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using VelbeRo.Core;
using ServerWorld = server::SanGongServer.World;

namespace SanGong.Tests.Jobs
{
    /// <summary>
    /// A relay in front of the game server: while it lives, the login server announces it (504) instead of the game
    /// server, and it passes whole packets both ways. It notes the header of every packet the game sends, can cut
    /// the links as a lost network does, and can send a heartbeat of its own.
    /// </summary>
    internal sealed class Relay : IDisposable
    {
        private readonly TcpListener _listener = new TcpListener(IPAddress.Loopback, 0);
        private readonly int _serverPort;
        private readonly List<TcpClient[]> _links = new List<TcpClient[]>();
        private readonly List<CmdHead> _sent = new List<CmdHead>();

        public Relay()
        {
            // The servers start first, on the game server's own port.
            Play.Frame();
            _serverPort = ServerWorld.GamePort;
            _listener.Start();
            ServerWorld.GamePort = ((IPEndPoint)_listener.LocalEndpoint).Port;
            new Thread(Accept) { IsBackground = true }.Start();
        }

        /// <summary>
        /// The header of each packet the game has sent so far, heartbeat answers included.
        /// </summary>
        public List<CmdHead> Sent
        {
            get
            {
                lock (_sent)
                {
                    return new List<CmdHead>(_sent);
                }
            }
        }

        public int Links
        {
            get
            {
                lock (_links)
                {
                    return _links.Count;
                }
            }
        }

        private void Accept()
        {
            try
            {
                while (true)
                {
                    TcpClient game = _listener.AcceptTcpClient();
                    var gameServer = new TcpClient("127.0.0.1", _serverPort);
                    var link = new[] { game, gameServer };
                    lock (_links)
                    {
                        _links.Add(link);
                    }
                    new Thread(() => Pass(link, game, gameServer)) { IsBackground = true }.Start();
                    new Thread(() => Pass(link, gameServer, game)) { IsBackground = true }.Start();
                }
            }
            catch (SocketException)
            {
                // Stopped.
            }
        }

        private void Pass(TcpClient[] link, TcpClient from, TcpClient to)
        {
            try
            {
                Stream stream = from.GetStream();
                byte[] header = new byte[CmdHead.Size];
                while (Read(stream, header, 0, CmdHead.Size))
                {
                    var head = new CmdHead();
                    head.Init(header);
                    byte[] packet = new byte[head.cmdInfo.wPacketSize];
                    header.CopyTo(packet, 0);
                    if (!Read(stream, packet, CmdHead.Size, packet.Length - CmdHead.Size))
                    {
                        break;
                    }
                    if (from == link[0])
                    {
                        lock (_sent)
                        {
                            _sent.Add(head);
                        }
                    }
                    Write(to, packet);
                }
            }
            catch (Exception e) when (e is IOException || e is ObjectDisposedException || e is InvalidOperationException)
            {
                // Cut.
            }
            from.Close();
            to.Close();
            lock (_links)
            {
                _links.Remove(link);
            }
        }

        private static bool Read(Stream stream, byte[] buffer, int offset, int count)
        {
            return stream.ReadAtLeast(buffer.AsSpan(offset, count), count, false) == count;
        }

        private static void Write(TcpClient client, byte[] packet)
        {
            lock (client)
            {
                client.GetStream().Write(packet, 0, packet.Length);
            }
        }

        /// <summary>
        /// Sends the heartbeat (main 0 / sub 1, no body) to the game on every link.
        /// </summary>
        public void Beat()
        {
            var head = new CmdHead();
            head.cmdInfo.wPacketSize = CmdHead.Size;
            head.cmdInfo.cbMessageVer = 102;
            head.cmdCommand.wMainCmdID = 0;
            head.cmdCommand.wSubCmdID = 1;
            lock (_links)
            {
                foreach (TcpClient[] link in _links)
                {
                    Write(link[0], head.ToArray());
                }
            }
        }

        /// <summary>
        /// Closes every link, as a lost network does.
        /// </summary>
        public void Cut()
        {
            lock (_links)
            {
                foreach (TcpClient[] link in _links)
                {
                    link[0].Close();
                    link[1].Close();
                }
            }
        }

        public void Dispose()
        {
            ServerWorld.GamePort = _serverPort;
            _listener.Stop();
            Cut();
        }
    }
}
