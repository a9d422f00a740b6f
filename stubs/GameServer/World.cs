// Stand-in for the login and game servers: the state both servers share, kept in memory only.
using System.Collections.Generic;
using VelbeRo.Protobuf;

namespace SanGongServer
{
    /// <summary>
    /// A player account. It is keyed by the login credential the client sends (device id or platform code), and
    /// later by the uid and refresh token that the verify reply hands out.
    /// </summary>
    public class User
    {
        public ulong Id;
        public string Name;
        public string Credential;
        public string Uid;
        public string RefreshToken;
        public string Session;
        public uint Diamonds = 50;
        public uint Gold = 1000;
        public string Ip = "127.0.0.1";
        public Connection Game;
        public Room Room;
        public ulong WinCount;
        public ulong LostCount;
        public ulong DrawCount;

        public string Avatar
        {
            get { return World.ImageUrl("avatar/" + Id + ".png"); }
        }

        public Player ToPlayer()
        {
            return new Player
            {
                playerId = Id,
                playerName = Name,
                clientIp = Ip,
                gender = PlayerGender.Man,
                playerStatus = Game != null ? PlayerStatus.Online : PlayerStatus.Offline,
                avatar = Avatar,
                gold = (int)Gold,
            };
        }

        public PlayerIdNamePair ToPair()
        {
            return new PlayerIdNamePair { playerId = Id, playerName = Name };
        }

        public RecordOverview Overview()
        {
            return new RecordOverview { winCount = WinCount, lostCount = LostCount, drawCount = DrawCount };
        }

        /// <summary>
        /// Where the player still sits, for the verify replies of both servers; null when in no room.
        /// </summary>
        public UserInRoom InRoom()
        {
            return Room == null ? null : new UserInRoom { KindID = World.KindId, ServerID = World.ServerId, RoomID = Room.Id };
        }
    }

    public static class World
    {
        public const uint KindId = 184;
        /// <summary>
        /// The only game server's id. The client finds a room's server as roomId / 1000, so room numbers are
        /// ServerId * 1000 + RoomID: six digits, 100001 to 100999.
        /// </summary>
        public const uint ServerId = 100;

        /// <summary>
        /// Every request handler and every push runs while holding this lock.
        /// </summary>
        public static readonly object Lock = new object();
        public static readonly List<Connection> Connections = new List<Connection>();
        public static readonly List<User> Users = new List<User>();
        public static readonly Dictionary<uint, Room> Rooms = new Dictionary<uint, Room>();
        /// <summary>
        /// Finished rooms, for the history request (800).
        /// </summary>
        public static readonly List<RoomGameRecord> Records = new List<RoomGameRecord>();

        public static bool CheckStatus;
        public static int LoginPort = 7500;
        public static int GamePort = 7600;
        public static int HttpPort = 7700;

        public static string ImageUrl(string path)
        {
            return "http://127.0.0.1:" + HttpPort + "/" + path;
        }
    }
}
