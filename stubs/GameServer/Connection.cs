// Stand-in for the login and game servers: one client link, framed as src frames it (CmdHead: 8-byte little-endian
// header, then a protobuf-net body).
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using ProtoBuf;
using VelbeRo.Core;
using VelbeRo.Protobuf;

namespace SanGongServer
{
    /// <summary>
    /// One packet from a client: its sub command and the whole packet, header included.
    /// </summary>
    public class Packet
    {
        public ushort Sub;
        public byte[] Data;

        public T Body<T>()
        {
            return PbHelper.Parse<T>(Data, CmdHead.Size, Data.Length - CmdHead.Size);
        }
    }

    public class Connection
    {
        private readonly TcpClient _client;
        private readonly NetworkStream _stream;
        private readonly object _sendLock = new object();

        public string Name { get; }
        public string RemoteIp { get; }
        public User User { get; set; }

        public Connection(TcpClient client, string name)
        {
            _client = client;
            _stream = client.GetStream();
            Name = name;
            RemoteIp = ((IPEndPoint)client.Client.RemoteEndPoint).Address.ToString();
        }

        /// <summary>
        /// Accepts clients on 127.0.0.1:port; each link reads on its own thread and hands every packet, except the
        /// heartbeat echo (main 0), to onPacket under World.Lock. onClose runs under the lock when the link ends.
        /// </summary>
        public static void Listen(string name, int port, Action<Connection, Packet> onPacket, Action<Connection> onClose)
        {
            var listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            Console.WriteLine(name + " server on 127.0.0.1:" + port);
            new Thread(() =>
            {
                while (true)
                {
                    var conn = new Connection(listener.AcceptTcpClient(), name);
                    new Thread(() => conn.Run(onPacket, onClose)) { IsBackground = true }.Start();
                }
            }) { IsBackground = true }.Start();
        }

        private void Run(Action<Connection, Packet> onPacket, Action<Connection> onClose)
        {
            Console.WriteLine(Name + ": client connected from " + RemoteIp);
            lock (World.Lock)
            {
                World.Connections.Add(this);
            }
            try
            {
                var head = new CmdHead();
                byte[] header = new byte[CmdHead.Size];
                while (ReadFully(header, 0, CmdHead.Size))
                {
                    head.Init(header);
                    int size = head.cmdInfo.wPacketSize;
                    if (size < CmdHead.Size)
                    {
                        break;
                    }
                    var packet = new Packet { Sub = head.cmdCommand.wSubCmdID, Data = new byte[size] };
                    header.CopyTo(packet.Data, 0);
                    if (!ReadFully(packet.Data, CmdHead.Size, size - CmdHead.Size))
                    {
                        break;
                    }
                    if (head.cmdCommand.wMainCmdID == 0)
                    {
                        continue;
                    }
                    Console.WriteLine(Name + " <- " + packet.Sub + (User != null ? " from " + User.Id : ""));
                    lock (World.Lock)
                    {
                        onPacket(this, packet);
                    }
                }
            }
            catch (Exception e) when (e is IOException || e is ObjectDisposedException || e is ProtoException)
            {
                Console.WriteLine(Name + ": " + e.Message);
            }
            _client.Close();
            Console.WriteLine(Name + ": client disconnected" + (User != null ? " (" + User.Id + ")" : ""));
            lock (World.Lock)
            {
                World.Connections.Remove(this);
                onClose(this);
            }
        }

        private bool ReadFully(byte[] buffer, int offset, int count)
        {
            return _stream.ReadAtLeast(buffer.AsSpan(offset, count), count, false) == count;
        }

        public void Send(PlatformCmd sub, IExtensible body)
        {
            Send((ushort)MainCmd.CMD_PLATFORM_CMD, (ushort)sub, body);
        }

        public void Send(SanGongGame.SanGongGameCmd sub, IExtensible body)
        {
            Send((ushort)MainCmd.CMD_GAME_CMD, (ushort)sub, body);
        }

        /// <summary>
        /// The heartbeat: a header-only packet, main 0 / sub 1. The client answers with the same.
        /// </summary>
        public void SendHeartbeat()
        {
            Send(0, 1, null);
        }

        private void Send(ushort main, ushort sub, IExtensible body)
        {
            byte[] bytes = body == null ? new byte[0] : PbHelper.Pack(body);
            var head = new CmdHead();
            head.cmdInfo.wPacketSize = (ushort)(CmdHead.Size + bytes.Length);
            head.cmdInfo.cbCheckCode = 0;
            head.cmdInfo.cbMessageVer = 102;
            head.cmdCommand.wMainCmdID = main;
            head.cmdCommand.wSubCmdID = sub;
            if (sub != 1)
            {
                Console.WriteLine(Name + " -> " + sub + (User != null ? " to " + User.Id : ""));
            }
            lock (_sendLock)
            {
                try
                {
                    _stream.Write(head.ToArray(), 0, CmdHead.Size);
                    _stream.Write(bytes, 0, bytes.Length);
                }
                catch (Exception e) when (e is IOException || e is ObjectDisposedException)
                {
                    // The reading thread sees the closed link and cleans up.
                }
            }
        }
    }
}
