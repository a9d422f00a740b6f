/*
 * A second player at the table, driven over raw TCP instead of through the game's own client.
 * Login verifies on the login link, takes the first game server from the list that follows, then
 * calls ConnectGame. ConnectGame reuses the session, host and port saved by Login, so Login must
 * run first. Each link has a background reader thread that splits the stream into header and body,
 * answers heartbeats, and appends the rest to one locked inbox. Next runs game frames until a
 * packet with the wanted sub command (and passing the optional match) is in that inbox, then
 * parses it and removes it.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Sockets;
using System.Threading;
using ProtoBuf;
using SanGongGame;
using VelbeRo.Core;
using VelbeRo.Protobuf;
using Xunit;

namespace SanGong.Tests.Jobs
{
    /// <summary>
    /// Another player at the table, on the raw wire: it logs in as the game does (500 on the login server, 601 on
    /// the game server that 504 announces), answers heartbeats and keeps what it receives until a test takes it.
    /// Its waits run the game's frames, so the game goes on meanwhile.
    /// </summary>
    internal sealed class Wire : IDisposable
    {
        /// <summary>
        /// Shared by both reader threads and the test thread, so every access locks on the list
        /// itself. Entries are keyed by sub command only and the main command is dropped, so a
        /// packet from the login link and one from the game link with the same sub id look alike.
        /// </summary>
        private readonly List<KeyValuePair<ushort, byte[]>> _inbox = new List<KeyValuePair<ushort, byte[]>>();
        private TcpClient _login;
        private TcpClient _game;
        /// <summary>
        /// Kept after Login so ConnectGame can verify again on a new game link after DropGame.
        /// </summary>
        private string _session;
        private string _host;
        private int _port;

        public ulong Id { get; private set; }
        public string Name { get; private set; }

        public static Wire Login()
        {
            Play.Frame();
            var wire = new Wire();
            // A random 12-hex-digit device id, so each Wire in a run logs in as a different
            // device.
            string device = "wire" + Guid.NewGuid().ToString("N").Substring(0, 12);
            // This link's reader feeds the same inbox as the game link, which is why Next can also
            // wait for the login server's replies.
            wire._login = wire.Open("127.0.0.1", 7500);
            Send(wire._login, (ushort)PlatformCmd.CMD_USER_VERIFY_REQ, new UserVerifyRequest
            {
                platformName = "rennonia",
                platformCode = device,
                os = "Android",
                deviceIdentifer = device,
            });
            var verify = wire.Next<UserVerifyResponse>(PlatformCmd.CMD_USER_VERIFY_RESP);
            Assert.Equal(PlatformResult.PLATFORM_RESULT_OK, verify.result);
            wire.Id = verify.playerId;
            wire.Name = verify.nickName;
            wire._session = verify.loginSession;
            // Takes the first entry of the server list; an empty list throws here.
            GameServer server = wire.Next<AllGameRoom>(PlatformCmd.CMD_SERVER_GAME_SERVER_LIST).gameServers[0];
            wire._host = server.dwServerAddr;
            wire._port = (int)server.wServerPort;
            wire.ConnectGame();
            return wire;
        }

        /// <summary>
        /// Opens the game link and verifies on it (601, then 660).
        /// </summary>
        public void ConnectGame()
        {
            // Replaces any earlier link, such as one closed by DropGame, with a new link and its
            // own reader thread.
            _game = Open(_host, _port);
            Send(PlatformCmd.CMD_GAME_SERVER_USER_VERIFY_REQ, new GameServerUserVerifyRequest { loginSession = _session });
            // Blocks, while running frames, until the game server confirms the login, so Send and
            // Next can be used as soon as this returns.
            Next<GameServerLoginFinish>(PlatformCmd.CMD_USER_GAME_SERVER_LOGIN_FINISH);
        }

        public void DropGame()
        {
            // Closes only the game link. The login link, the inbox and the saved session stay, so
            // ConnectGame can open a new game link later.
            _game.Close();
        }

        /// <summary>
        /// Creates a room (690) with these rules (4270) and returns its number.
        /// </summary>
        public uint CreateRoom(GameConfigInfo config)
        {
            // The round count is fixed at 10 here; the rules are sent as a separate request once
            // the room exists.
            Send(PlatformCmd.CMD_ROOM_CREATE_REQ, new RoomCreateRequest { round = 10 });
            var created = Next<RoomCreateResponse>(PlatformCmd.CMD_ROOM_CREATE_RESP);
            Assert.Equal(PlatformResult.PLATFORM_RESULT_OK, created.result);
            Send(SanGongGameCmd.CMD_ROOM_SET_CONFIG_REQUEST_REQ, new RoomSetConfigRequest { gameConfigInfo = config });
            // The scene push is taken here so a later Next for the same type does not return this
            // stale one first.
            Next<SanGongGameSceneInfo>(SanGongGameCmd.CMD_SEND_ROOM_GAME_SCENE_PUSH);
            return created.roomId;
        }

        public void Join(uint roomId)
        {
            Send(PlatformCmd.CMD_ROOM_JOIN_REQ, new RoomJoinRequest { roomId = roomId });
            Assert.Equal(PlatformResult.PLATFORM_RESULT_OK, Next<RoomJoinResponse>(PlatformCmd.CMD_ROOM_JOIN_RESP).result);
            Next<SanGongGameSceneInfo>(SanGongGameCmd.CMD_SEND_ROOM_GAME_SCENE_PUSH);
        }

        public void Send(PlatformCmd cmd, IExtensible body)
        {
            Send(_game, (ushort)cmd, body);
        }

        public void Send(SanGongGameCmd cmd, IExtensible body)
        {
            Send(_game, (ushort)cmd, body);
        }

        /// <summary>
        /// A packet that has the right sub command but fails match stays in the inbox for later
        /// calls.
        /// </summary>
        public T Next<T>(PlatformCmd cmd, Func<T, bool> match = null)
        {
            return Next((ushort)cmd, match);
        }

        public T Next<T>(SanGongGameCmd cmd, Func<T, bool> match = null)
        {
            return Next((ushort)cmd, match);
        }

        /// <summary>
        /// Takes the first packet received with this sub command (and matching), running frames until one comes.
        /// </summary>
        private T Next<T>(ushort sub, Func<T, bool> match)
        {
            T found = default(T);
            Play.Until(() =>
            {
                lock (_inbox)
                {
                    // The scan goes in arrival order, so the oldest matching packet wins.
                    // Candidates are parsed again on every frame until one matches.
                    for (int i = 0; i < _inbox.Count; i++)
                    {
                        if (_inbox[i].Key != sub)
                        {
                            continue;
                        }
                        byte[] body = _inbox[i].Value;
                        T message = PbHelper.Parse<T>(body, 0, body.Length);
                        if (match == null || match(message))
                        {
                            // Only the packet that is returned is removed; packets for other
                            // commands stay queued.
                            _inbox.RemoveAt(i);
                            found = message;
                            return true;
                        }
                    }
                    return false;
                }
            }, "the other player to receive " + sub + " (" + typeof(T).Name + ")");
            return found;
        }

        private TcpClient Open(string host, int port)
        {
            var client = new TcpClient(host, port);
            // One reader thread per link. IsBackground keeps a link that is never closed from
            // holding the test process open.
            var thread = new Thread(() => Read(client)) { IsBackground = true };
            thread.Start();
            return client;
        }

        private void Read(TcpClient client)
        {
            try
            {
                Stream stream = client.GetStream();
                var head = new CmdHead();
                // The header buffer is reused for every packet. The body gets a new array each
                // time because it is stored in the inbox.
                byte[] header = new byte[CmdHead.Size];
                while (ReadFully(stream, header))
                {
                    head.Init(header);
                    // wPacketSize counts the header too, so a packet with wPacketSize =
                    // CmdHead.Size + 10 has a 10-byte body, and a header-only packet has an empty
                    // body.
                    byte[] body = new byte[head.cmdInfo.wPacketSize - CmdHead.Size];
                    if (!ReadFully(stream, body))
                    {
                        break;
                    }
                    // Main command 0 is handled as a heartbeat: it gets an empty reply with main 0
                    // and sub 1, and is never put into the inbox.
                    if (head.cmdCommand.wMainCmdID == 0)
                    {
                        Send(client, 1, null, 0);
                        continue;
                    }
                    lock (_inbox)
                    {
                        _inbox.Add(new KeyValuePair<ushort, byte[]>(head.cmdCommand.wSubCmdID, body));
                    }
                }
            }
            catch (Exception e) when (e is IOException || e is ObjectDisposedException || e is InvalidOperationException)
            {
                // The link was closed.
            }
        }

        private static bool ReadFully(Stream stream, byte[] buffer)
        {
            // With throwOnEndOfStream false, ReadAtLeast returns fewer bytes when the link closes,
            // and the reader loop then ends. An empty buffer asks for 0 bytes, gets 0, and counts
            // as read.
            return stream.ReadAtLeast(buffer, buffer.Length, false) == buffer.Length;
        }

        private static void Send(TcpClient client, ushort sub, IExtensible body, ushort main = 255)
        {
            // A null body sends a packet that is only the header, as the heartbeat reply does.
            byte[] bytes = body == null ? new byte[0] : PbHelper.Pack(body);
            var head = new CmdHead();
            head.cmdInfo.wPacketSize = (ushort)(CmdHead.Size + bytes.Length);
            head.cmdInfo.cbMessageVer = 102;
            // Every request uses main command 255 unless a caller passes another value; only the
            // heartbeat reply passes 0.
            head.cmdCommand.wMainCmdID = main;
            head.cmdCommand.wSubCmdID = sub;
            byte[] packet = new byte[head.cmdInfo.wPacketSize];
            head.ToArray().CopyTo(packet, 0);
            bytes.CopyTo(packet, CmdHead.Size);
            // The reader thread (heartbeat replies) and the test thread both write to the same
            // link. The lock keeps one packet's bytes from mixing with another's.
            lock (client)
            {
                client.GetStream().Write(packet, 0, packet.Length);
            }
        }

        public void Dispose()
        {
            // Null-conditional because Login can fail before either link has been opened.
            _login?.Close();
            _game?.Close();
        }
    }
}
