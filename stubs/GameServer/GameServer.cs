// Stand-in for the game server of kind 184 (announced in the login server's 504): verify, create and join rooms,
// the rounds (see Room), leave, disband votes, chat and expressions.
using SanGongGame;
using VelbeRo.Protobuf;

namespace SanGongServer
{
    public static class GameServer
    {
        public static void OnPacket(Connection conn, Packet packet)
        {
            if (packet.Sub == (ushort)PlatformCmd.CMD_GAME_SERVER_USER_VERIFY_REQ)
            {
                OnVerify(conn, packet.Body<GameServerUserVerifyRequest>());
                return;
            }
            User user = conn.User;
            if (user == null)
            {
                return;
            }
            Room room = user.Room;
            Seat seat = room != null ? room.SeatOf(user) : null;

            switch ((PlatformCmd)packet.Sub)
            {
                case PlatformCmd.CMD_GAME_SERVER_USER_UNLOGON_REQ:
                    conn.Send(PlatformCmd.CMD_GAME_SERVER_USER_UNLOGON_RESP, new GameServerUserUnLoginResponse { result = PlatformResult.PLATFORM_RESULT_OK });
                    return;
                case PlatformCmd.CMD_ROOM_CREATE_CONFIG_REQ:
                    OnCreateConfig(conn);
                    return;
                case PlatformCmd.CMD_ROOM_CREATE_REQ:
                    OnCreate(conn, user, packet.Body<RoomCreateRequest>());
                    return;
                case PlatformCmd.CMD_ROOM_JOIN_REQ:
                    OnJoin(conn, user, packet.Body<RoomJoinRequest>());
                    return;
                case PlatformCmd.CMD_EXPRESSION_SEND_REQ:
                    OnExpression(conn, user, packet.Body<ExpressionSendRequest>());
                    return;
                case PlatformCmd.CMD_WORD_SEND_REQ:
                    OnWord(conn, user, packet.Body<WordSendRequest>());
                    return;
            }

            if (room == null)
            {
                OnNoRoom(conn, packet.Sub);
                return;
            }
            switch (packet.Sub)
            {
                case (ushort)PlatformCmd.CMD_ROOM_START_READY_REQ:
                    OnStart(conn, user, room);
                    break;
                case (ushort)PlatformCmd.CMD_ROOM_LEAVE_REQ:
                    room.Leave(conn, user);
                    break;
                case (ushort)PlatformCmd.CMD_ROOM_DISSOLVE_REQ:
                    room.Dissolve(conn, user);
                    break;
                case (ushort)PlatformCmd.CMD_ROOM_DISSOLVE_AGREE_REQ:
                    room.DissolveAgree(conn, user);
                    break;
                case (ushort)PlatformCmd.CMD_ROOM_DISSOLVE_REJECT_REQ:
                    room.DissolveReject(conn, user);
                    break;
                case (ushort)PlatformCmd.CMD_ROOM_CANCEL_DISSOLVE_REQ:
                    room.DissolveCancel(conn, user);
                    break;
                case (ushort)SanGongGameCmd.CMD_ROOM_SET_CONFIG_REQUEST_REQ:
                    OnSetConfig(conn, user, room, packet.Body<RoomSetConfigRequest>());
                    break;
                case (ushort)SanGongGameCmd.CMD_BATTLE_USER_ADDSCORE_REQ:
                    room.AddScore(conn, seat, packet.Body<PlayerAddScoreRequest>().addScore);
                    break;
                case (ushort)SanGongGameCmd.CMD_BATTLE_SANGONG_OPERATOR_REQ:
                    room.SanGongOperate(conn, seat, packet.Body<SanGongOperatorRequest>().sanGongOperator);
                    break;
                case (ushort)SanGongGameCmd.CMD_BATTLE_MUSHI_OPERATOR_REQ:
                    room.MuShiOperate(conn, seat, packet.Body<MuShiOperatorRequest>().enMuShiSelect);
                    break;
                case (ushort)SanGongGameCmd.CMD_BATTLE_READY_REQ:
                    room.PlayerReady(conn, seat);
                    break;
            }
        }

        /// <summary>
        /// A dropped game link leaves the player seated and tells the others that the player is offline (661).
        /// </summary>
        public static void OnClose(Connection conn)
        {
            User user = conn.User;
            if (user == null || user.Game != conn)
            {
                return;
            }
            user.Game = null;
            if (user.Room != null)
            {
                user.Room.SendOthers(user, PlatformCmd.CMD_PLAYER_STATUS_PUSH, new PlayerStatusResponse { playerId = user.Id, currentStatus = PlayerStatus.Offline });
            }
        }

        /// <summary>
        /// Requests about a room from a player who sits in none: the replies the client reads as "no room".
        /// </summary>
        private static void OnNoRoom(Connection conn, ushort sub)
        {
            switch (sub)
            {
                case (ushort)PlatformCmd.CMD_ROOM_START_READY_REQ:
                    conn.Send(PlatformCmd.CMD_ROOM_START_READY_RESP, new StartReadyResponse { result = PlatformResult.PLATFORM_RESULT_ROOM_NOT_EXISTED, playerId = conn.User.Id });
                    break;
                case (ushort)PlatformCmd.CMD_ROOM_LEAVE_REQ:
                    conn.Send(PlatformCmd.CMD_ROOM_LEAVE_RESP, new RoomLeaveResponse { result = PlatformResult.PLATFORM_RESULT_ROOM_NOT_EXISTED, player = conn.User.ToPair() });
                    break;
                case (ushort)PlatformCmd.CMD_ROOM_DISSOLVE_REQ:
                    conn.Send(PlatformCmd.CMD_ROOM_DISSOLVE_RESP, new RoomDissolveResponse { result = PlatformResult.PLATFORM_RESULT_ROOM_NOT_EXISTED });
                    break;
                case (ushort)SanGongGameCmd.CMD_ROOM_SET_CONFIG_REQUEST_REQ:
                    conn.Send(SanGongGameCmd.CMD_ROOM_SET_CONFIG_REQUEST_RESP, new RoomSetConfigResponse { result = SanGongCmdResult.SanGong_RESULT_ERROR });
                    break;
            }
        }

        private static void OnVerify(Connection conn, GameServerUserVerifyRequest req)
        {
            User user = string.IsNullOrEmpty(req.loginSession) ? null : World.Users.Find(u => u.Session == req.loginSession);
            if (user == null)
            {
                conn.Send(PlatformCmd.CMD_GAME_SERVER_USER_VERIFY_RESP, new GameServerUserVerifyResponse { result = PlatformResult.PLATFORM_RESULT_LOGIN_SESSION_ERROR });
                return;
            }
            conn.User = user;
            user.Game = conn;
            var resp = new GameServerUserVerifyResponse { result = PlatformResult.PLATFORM_RESULT_OK, isUserInRoom = user.Room != null, userInRoom = user.InRoom() };
            conn.Send(PlatformCmd.CMD_GAME_SERVER_USER_VERIFY_RESP, resp);
            conn.Send(PlatformCmd.CMD_USER_GAME_SERVER_LOGIN_FINISH, new GameServerLoginFinish());
        }

        private static int Cost(uint rounds)
        {
            return rounds >= 20 ? 4 : 2;
        }

        private static void OnCreateConfig(Connection conn)
        {
            var resp = new RoomCreateConfigResponse { result = PlatformResult.PLATFORM_RESULT_OK };
            resp.roundDiamond.Add(new RoundDiamond { round = 10, diamond = Cost(10) });
            resp.roundDiamond.Add(new RoundDiamond { round = 20, diamond = Cost(20) });
            conn.Send(PlatformCmd.CMD_ROOM_CREATE_CONFIG_RESP, resp);
        }

        /// <summary>
        /// Charges the diamonds (680) and seats the creator in chair 0. The rules follow in 4270.
        /// </summary>
        private static void OnCreate(Connection conn, User user, RoomCreateRequest req)
        {
            uint rounds = req.round > 0 ? req.round : 10;
            int cost = Cost(rounds);
            var resp = new RoomCreateResponse { result = PlatformResult.PLATFORM_RESULT_OK };
            if (user.Room != null)
            {
                resp.result = PlatformResult.PLATFORM_RESULT_PLYAER_IN_ROOM;
                resp.errorMsg = "已在房间中";
                conn.Send(PlatformCmd.CMD_ROOM_CREATE_RESP, resp);
                return;
            }
            if (user.Diamonds < cost)
            {
                resp.result = PlatformResult.PLATFORM_RESULT_NOT_ENOUGH_DIAMOND;
                resp.errorMsg = "公仔不足";
                conn.Send(PlatformCmd.CMD_ROOM_CREATE_RESP, resp);
                return;
            }
            user.Diamonds -= (uint)cost;
            Room room = Room.Create(user, rounds);
            resp.roomId = room.FullId;
            resp.roomName = room.Name;
            resp.position = room.Position(room.SeatOf(user));
            conn.Send(PlatformCmd.CMD_ROOM_CREATE_RESP, resp);
            conn.Send(PlatformCmd.CMD_PLAYER_TREASURE_CHANGE_PUSH, new PlayerTreasureChangePush { currentDiamond = user.Diamonds, currentGold = user.Gold, deltaDiamond = -cost, deltaGold = 0 });
        }

        private static void OnSetConfig(Connection conn, User user, Room room, RoomSetConfigRequest req)
        {
            if (user.Id != room.OwnerId || room.CurrentRound > 0 || req.gameConfigInfo == null)
            {
                conn.Send(SanGongGameCmd.CMD_ROOM_SET_CONFIG_REQUEST_RESP, new RoomSetConfigResponse { result = SanGongCmdResult.SanGong_RESULT_ERROR });
                return;
            }
            room.Config = req.gameConfigInfo;
            conn.Send(SanGongGameCmd.CMD_ROOM_SET_CONFIG_REQUEST_RESP, new RoomSetConfigResponse { result = SanGongCmdResult.SanGong_RESULT_OK });
            conn.Send(SanGongGameCmd.CMD_SEND_ROOM_GAME_SCENE_PUSH, room.SceneInfo(user));
        }

        /// <summary>
        /// A new player gets 701 (the players already seated, every position), the others 702; a player who still
        /// sits in the room comes back with 701 and the others see 661 online. Then the scene info, and during a
        /// round the current status.
        /// </summary>
        private static void OnJoin(Connection conn, User user, RoomJoinRequest req)
        {
            Room room = null;
            if (req.roomId / 1000 == World.ServerId)
            {
                World.Rooms.TryGetValue(req.roomId % 1000, out room);
            }
            var resp = new RoomJoinResponse { result = PlatformResult.PLATFORM_RESULT_OK };
            if (room == null)
            {
                resp.result = PlatformResult.PLATFORM_RESULT_ROOM_NOT_EXISTED;
                resp.errorMsg = "房间不存在";
                conn.Send(PlatformCmd.CMD_ROOM_JOIN_RESP, resp);
                return;
            }

            Seat seat = room.SeatOf(user);
            bool back = seat != null;
            if (!back)
            {
                if (user.Room != null)
                {
                    resp.result = PlatformResult.PLATFORM_RESULT_PLYAER_IN_ROOM;
                    resp.errorMsg = "已在其他房间中";
                }
                else if (room.CurrentRound > 0)
                {
                    resp.result = PlatformResult.PLATFORM_RESULT_ROOM_IS_STARTED;
                }
                else if (room.IsFull)
                {
                    resp.result = PlatformResult.PLATFORM_RESULT_ROOM_FULLNESS;
                }
                if (resp.result != PlatformResult.PLATFORM_RESULT_OK)
                {
                    conn.Send(PlatformCmd.CMD_ROOM_JOIN_RESP, resp);
                    return;
                }
                seat = room.Join(user);
            }

            resp.roomId = room.FullId;
            resp.roomName = room.Name;
            resp.roomOwner = room.OwnerId;
            foreach (Seat other in room.Seats)
            {
                if (other != seat)
                {
                    resp.players.Add(other.User.ToPlayer());
                }
                resp.position.Add(room.Position(other));
            }
            conn.Send(PlatformCmd.CMD_ROOM_JOIN_RESP, resp);

            if (back)
            {
                room.SendOthers(user, PlatformCmd.CMD_PLAYER_STATUS_PUSH, new PlayerStatusResponse { playerId = user.Id, currentStatus = PlayerStatus.Online });
            }
            else
            {
                room.SendOthers(user, PlatformCmd.CMD_ROOM_OTHER_PLAYER_JOIN, new OtherPlayerJoinRoom { players = user.ToPlayer(), position = room.Position(seat) });
            }
            conn.Send(SanGongGameCmd.CMD_SEND_ROOM_GAME_SCENE_PUSH, room.SceneInfo(user));
            if (back && room.Status != SanGongGameStatus.SanGongWaitingPlayerJoin)
            {
                conn.Send(SanGongGameCmd.CMD_GAME_STATUS_PUSH, room.StatusPush());
            }
        }

        private static void OnStart(Connection conn, User user, Room room)
        {
            var resp = new StartReadyResponse { result = PlatformResult.PLATFORM_RESULT_OK, playerId = user.Id };
            if (user.Id != room.OwnerId || room.CurrentRound > 0 || room.Seats.Count < 2)
            {
                resp.result = PlatformResult.PLATFORM_RESULT_ROOM_NO_READY;
                conn.Send(PlatformCmd.CMD_ROOM_START_READY_RESP, resp);
                return;
            }
            conn.Send(PlatformCmd.CMD_ROOM_START_READY_RESP, resp);
            room.StartRound();
        }

        private static void OnExpression(Connection conn, User user, ExpressionSendRequest req)
        {
            var resp = new ExpressionSendResponse { playerId = user.Id, expression = req.expression, result = PlatformResult.PLATFORM_RESULT_OK };
            if (user.Room == null)
            {
                resp.result = PlatformResult.PLATFORM_RESULT_ROOM_NOT_EXISTED;
                conn.Send(PlatformCmd.CMD_EXPRESSION_SEND_RESP, resp);
                return;
            }
            conn.Send(PlatformCmd.CMD_EXPRESSION_SEND_RESP, resp);
            user.Room.SendOthers(user, PlatformCmd.CMD_EXPRESSION_SEND_PUSH, resp);
        }

        private static void OnWord(Connection conn, User user, WordSendRequest req)
        {
            var resp = new WordSendResponse { playerId = user.Id, word = req.word };
            conn.Send(PlatformCmd.CMD_WORD_SEND_RESP, resp);
            if (user.Room != null)
            {
                user.Room.SendOthers(user, PlatformCmd.CMD_WORD_SEND_PUSH, resp);
            }
        }
    }
}
