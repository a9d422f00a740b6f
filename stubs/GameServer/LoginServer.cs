// Stand-in for the login server (port 7500): version check, user verify with the server list, history, mail and
// announcements.
using System;
using VelbeRo.Protobuf;

namespace SanGongServer
{
    public static class LoginServer
    {
        public static void OnPacket(Connection conn, Packet packet)
        {
            switch ((PlatformCmd)packet.Sub)
            {
                case PlatformCmd.CMD_GET_GAME_VERSION_INFO_REQ:
                    OnVersion(conn);
                    break;
                case PlatformCmd.CMD_USER_VERIFY_REQ:
                    OnVerify(conn, packet.Body<UserVerifyRequest>());
                    break;
                case PlatformCmd.CMD_HISTORY_USER_ROOM_GET_REQ:
                    OnHistory(conn, packet.Body<HistoryUserRoomGetRequest>());
                    break;
                case PlatformCmd.CMD_MAIL_GET_REQ:
                    OnMail(conn);
                    break;
                case PlatformCmd.CMD_ANNOUNCEMENT_GET_REQ:
                    OnAnnouncement(conn);
                    break;
            }
        }

        public static void OnClose(Connection conn)
        {
        }

        private static void OnVersion(Connection conn)
        {
            var resp = new GetGameVersionInfoResponse
            {
                result = PlatformResult.PLATFORM_RESULT_OK,
                info = new GameVersionInfo
                {
                    lowVersionSection = 1,
                    highVersionSection = 19,
                    os = "Android",
                    channel = "syrevio",
                    checkStatus = World.CheckStatus,
                    Agency = "本地测试服：公仔请联系代理（替身服务器，无真实代理）",
                },
                downloadUrl = World.ImageUrl("download.html"),
                hasNewVersion = false,
            };
            conn.Send(PlatformCmd.CMD_GET_GAME_VERSION_INFO_RESP, resp);
        }

        /// <summary>
        /// One account per platform code (the device id in device login), or per uid and refresh token when the
        /// client logs in again with the stored pair. The server list and the finish pushes follow the reply.
        /// </summary>
        private static void OnVerify(Connection conn, UserVerifyRequest req)
        {
            User user;
            bool isNew = false;
            if (!string.IsNullOrEmpty(req.platformUid))
            {
                user = World.Users.Find(u => u.Uid == req.platformUid && u.RefreshToken == req.platformRefreshToken);
            }
            else
            {
                string credential = string.IsNullOrEmpty(req.platformCode) ? req.deviceIdentifer : req.platformCode;
                user = string.IsNullOrEmpty(credential) ? null : World.Users.Find(u => u.Credential == credential);
                if (user == null && !string.IsNullOrEmpty(credential))
                {
                    ulong id = 10001 + (ulong)World.Users.Count;
                    user = new User
                    {
                        Id = id,
                        Name = "玩家" + id,
                        Credential = credential,
                        Uid = "uid" + id,
                        RefreshToken = Guid.NewGuid().ToString("N"),
                    };
                    World.Users.Add(user);
                    isNew = true;
                }
            }
            if (user == null)
            {
                conn.Send(PlatformCmd.CMD_USER_VERIFY_RESP, new UserVerifyResponse { result = PlatformResult.PLATFORM_RESULT_LOGIN_INFO_ERROR });
                return;
            }

            conn.User = user;
            user.Ip = conn.RemoteIp;
            user.Session = Guid.NewGuid().ToString("N");
            var resp = new UserVerifyResponse
            {
                result = PlatformResult.PLATFORM_RESULT_OK,
                platformUid = user.Uid,
                platformRefreshToken = user.RefreshToken,
                nickName = user.Name,
                playerId = user.Id,
                clientIp = user.Ip,
                gender = PlayerGender.Man,
                isNewUser = isNew,
                goldNum = user.Gold,
                diamondNum = user.Diamonds,
                avatar = user.Avatar,
                isUserInRoom = user.Room != null,
                loginSession = user.Session,
                recordOverview = user.Overview(),
                userInRoom = user.InRoom(),
            };
            conn.Send(PlatformCmd.CMD_USER_VERIFY_RESP, resp);

            var types = new AllRunGameType();
            types.gameTypes.Add(new GameType { wSortID = 1, wTypeID = 1, szTypeName = "棋牌" });
            conn.Send(PlatformCmd.CMD_SERVER_GAME_TYPE_LIST, types);

            var kinds = new AllGameKind();
            kinds.gameKinds.Add(new GameKind { wSortID = 1, wTypeID = 1, wKindID = World.KindId, szKindName = "三公", szProcessName = "SanGong" });
            conn.Send(PlatformCmd.CMD_SERVER_GAME_KIND_LIST, kinds);

            var servers = new AllGameRoom();
            servers.gameServers.Add(new VelbeRo.Protobuf.GameServer
            {
                wSortID = 1,
                wKindID = World.KindId,
                wServerID = World.ServerId,
                wStationID = 1,
                wServerPort = (uint)World.GamePort,
                dwServerAddr = "127.0.0.1",
                dwOnLineCount = (uint)World.Users.FindAll(u => u.Game != null).Count,
                szServerName = "三公本地服",
            });
            conn.Send(PlatformCmd.CMD_SERVER_GAME_SERVER_LIST, servers);

            conn.Send(PlatformCmd.CMD_SERVER_GAME_LIST_SEND_FINISH, new GameListSendFinish());
            conn.Send(PlatformCmd.CMD_USER_LOGIN_SERVER_LOGIN_FINISH, new LoginServerLoginFinish());
        }

        /// <summary>
        /// One 801 per finished room the player sat in, then 804, then the totals (810).
        /// </summary>
        private static void OnHistory(Connection conn, HistoryUserRoomGetRequest req)
        {
            foreach (RoomGameRecord record in World.Records)
            {
                if (record.gameScore.Exists(s => s.playerId == req.playerId))
                {
                    conn.Send(PlatformCmd.CMD_HISTORY_USER_ROOM_GET_RESP, new HistoryUserRoomGetResponse { roomRecords = record });
                }
            }
            conn.Send(PlatformCmd.CMD_HISTORY_USER_ROOM_SEND_FINISH, new HistoryUserRoomSendFinish());

            User user = World.Users.Find(u => u.Id == req.playerId);
            if (user != null)
            {
                conn.Send(PlatformCmd.CMD_RECORD_OVERVIEW_PUSH, new RecordOverviewPush { recordOverview = user.Overview() });
            }
        }

        private static void OnMail(Connection conn)
        {
            var resp = new MailGetResponse();
            resp.mailItem.Add(new MailItem
            {
                mailId = 1,
                title = "欢迎",
                content = "欢迎来到三公！这是本地替身服务器发出的邮件。",
                sendTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm"),
            });
            conn.Send(PlatformCmd.CMD_MAIL_GET_RESP, resp);
        }

        private static void OnAnnouncement(Connection conn)
        {
            var resp = new AnnouncementGetResponse();
            resp.item.Add(new AnnouncementItem
            {
                announcementId = 1,
                content = "本地替身服务器公告",
                times = 1,
                image = World.ImageUrl("announcement/1.png"),
                url = World.ImageUrl("announcement/1.html"),
            });
            conn.Send(PlatformCmd.CMD_ANNOUNCEMENT_GET_RESP, resp);
        }
    }
}
