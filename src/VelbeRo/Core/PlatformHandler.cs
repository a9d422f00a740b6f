/*
 * Handles platform messages that belong to no single game. Room creation, joining, leaving,
 * dissolve voting and player-status pushes go to RoomManager. Version, login and game-list
 * messages go to UserManager. Chat words and expressions go to BattleManager. Mail, history,
 * records, item changes and announcements are not sent to a manager. Instead they pass through the
 * ISocketHandler set through SocketHandler, tagged with their CommandType cast to int, and are
 * dropped when no socket handler has been assigned. Unlike the game handler classes, this class
 * holds state: that one socket handler reference.
 */
using UnityEngine;
using VelbeRo.Protobuf;
using VelbeRo.Core;

namespace VelbeRo.Core
{
    /// <summary>
    /// Implements INetworkHandler, and each message handler is a private method tagged with
    /// HandlerMethodAttribute, like the per-game handler classes.
    /// </summary>
    public class PlatformHandler : INetworkHandler
    {
        /// <summary>
        /// Stays null until SocketHandler is set. Every forwarding handler checks it first, so
        /// messages that arrive while it is null are discarded, not queued.
        /// </summary>
        private ISocketHandler _socketHandler;

        /// <summary>
        /// Leaves _socketHandler null, so forwarding is off until a socket handler is assigned.
        /// </summary>
        public PlatformHandler() { }

        /// <summary>
        /// Can be reassigned at any time, including back to null, which stops forwarding for all
        /// later messages.
        /// </summary>
        public ISocketHandler SocketHandler
        {
            get { return _socketHandler; }
            set { _socketHandler = value; }
        }

        /************************   创建房间   ************************/

        [HandlerMethodAttribute((ushort)CommandType.RoomCreateResponse, typeof(RoomCreateResponse), "创建房间")]
        private void OnRoomCreateResp(RoomCreateResponse resp)
        {
            SingletonMonoBehavior<RoomManager>.Instance.OnCreateRoomResp(resp);
        }

        /************************   加入房间   ************************/

        [HandlerMethodAttribute((ushort)CommandType.RoomJoinResponse, typeof(RoomJoinResponse), "加入房间响应")]
        private void OnRoomJoinResp(RoomJoinResponse resp)
        {
            SingletonMonoBehavior<RoomManager>.Instance.OnJoinRoomResp(resp);
        }

        /// <summary>
        /// Pushes about other players joining use OtherPlayerJoinRoom, a different class from the
        /// join response, and a separate RoomManager method.
        /// </summary>
        [HandlerMethodAttribute((ushort)CommandType.OtherJoinRoomPush, typeof(OtherPlayerJoinRoom), "加入房间Push")]
        private void OnOtherJoinRoomPush(OtherPlayerJoinRoom resp)
        {
            SingletonMonoBehavior<RoomManager>.Instance.OnOtherJoinRoomPush(resp);
        }

        /************************   准备   ************************/

        [HandlerMethodAttribute((ushort)CommandType.StartReadyResponse, typeof(StartReadyResponse), "准备")]
        private void OnStartReadyResponse(StartReadyResponse resp)
        {
            // This is the only handler here that reaches no manager. It just logs the player id
            // through the default log.
            OneLog.DefaultLog.Debug("OnStartReadyResponse playerid : " + resp.playerId);
        }

        [HandlerMethodAttribute((ushort)CommandType.RoomCreateConfigResponse, typeof(RoomCreateConfigResponse), "创建配置房间")]
        private void OnRoomCreateConfigResp(RoomCreateConfigResponse resp)
        {
            SingletonMonoBehavior<RoomManager>.Instance.OnRoomCreateConfigResp(resp);
        }

        /************************   离开房间   ************************/

        [HandlerMethodAttribute((ushort)CommandType.RoomLeaveResponse, typeof(RoomLeaveResponse), "离开房间响应")]
        private void OnRoomLeaveResp(RoomLeaveResponse resp)
        {
            SingletonMonoBehavior<RoomManager>.Instance.OnRoomLeaveResp(resp);
        }

        /// <summary>
        /// The leave response and leave push share RoomLeaveResponse but call different RoomManager
        /// methods, OnRoomLeaveResp and OnRoomLeavePush.
        /// </summary>
        [HandlerMethodAttribute((ushort)CommandType.RoomLeavePush, typeof(RoomLeaveResponse), "离开房间Push")]
        private void OnRoomLeavePush(RoomLeaveResponse resp)
        {
            SingletonMonoBehavior<RoomManager>.Instance.OnRoomLeavePush(resp);
        }

        /************************   房间解散   ************************/

        [HandlerMethodAttribute((ushort)CommandType.RoomDissolveResponse, typeof(RoomDissolveResponse), "解散房间响应")]
        private void OnRoomDissolveResp(RoomDissolveResponse resp)
        {
            SingletonMonoBehavior<RoomManager>.Instance.OnRoomDissolve(resp);
        }

        /// <summary>
        /// From here, the dissolve, agree, reject and cancel pairs each send their response and
        /// push to one shared RoomManager method. The manager handles both commands of a pair
        /// through the same code.
        /// </summary>
        [HandlerMethodAttribute((ushort)CommandType.RoomDissolvePush, typeof(RoomDissolveResponse), "解散房间Push")]
        private void OnRoomDissolvePush(RoomDissolveResponse resp)
        {
            SingletonMonoBehavior<RoomManager>.Instance.OnRoomDissolve(resp);
        }

        /************************   同意房间解散   ************************/

        [HandlerMethodAttribute((ushort)CommandType.RoomDissolveAgreeResponse, typeof(RoomDissolveAgreeResponse), "同意解散房间响应")]
        private void OnRoomDissolveAgreeResp(RoomDissolveAgreeResponse resp)
        {
            SingletonMonoBehavior<RoomManager>.Instance.OnRoomDissolveAgree(resp);
        }

        [HandlerMethodAttribute((ushort)CommandType.RoomDissolveAgreePush, typeof(RoomDissolveAgreeResponse), "同意解散房间Push")]
        private void OnRoomDissolveAgreePush(RoomDissolveAgreeResponse resp)
        {
            SingletonMonoBehavior<RoomManager>.Instance.OnRoomDissolveAgree(resp);
        }

        /************************   拒绝房间解散   ************************/

        [HandlerMethodAttribute((ushort)CommandType.RoomDissolveRejectResponse, typeof(RoomDissolveRejectResponse), "拒绝同意房间响应")]
        private void OnRoomDissolveRejectResp(RoomDissolveRejectResponse resp)
        {
            SingletonMonoBehavior<RoomManager>.Instance.OnRoomDissolveReject(resp);
        }

        [HandlerMethodAttribute((ushort)CommandType.RoomDissolveRejectPush, typeof(RoomDissolveRejectResponse), "拒绝同意房间Push")]
        private void OnRoomDissolveRejectPush(RoomDissolveRejectResponse resp)
        {
            SingletonMonoBehavior<RoomManager>.Instance.OnRoomDissolveReject(resp);
        }

        /************************   取消同意房间解散   ************************/

        [HandlerMethodAttribute((ushort)CommandType.RoomDissolveCancelResponse, typeof(CancelDissolveRoomResponse), "取消同意房间响应")]
        private void OnRoomDissolveCancelResp(CancelDissolveRoomResponse resp)
        {
            SingletonMonoBehavior<RoomManager>.Instance.OnRoomDissolveCancel(resp);
        }

        [HandlerMethodAttribute((ushort)CommandType.RoomDissolveCancelPush, typeof(CancelDissolveRoomResponse), "取消同意房间Push")]
        private void OnRoomDissolveCancelPush(CancelDissolveRoomResponse resp)
        {
            SingletonMonoBehavior<RoomManager>.Instance.OnRoomDissolveCancel(resp);
        }

        /************************   玩家状态Push   ************************/

        [HandlerMethodAttribute((ushort)CommandType.PlayerStatusPush, typeof(PlayerStatusResponse), "玩家状态改变")]
        private void OnPlayerStatusPush(PlayerStatusResponse resp)
        {
            // The command is a push, yet the declared class is PlayerStatusResponse. The
            // attribute's type must match this parameter type.
            SingletonMonoBehavior<RoomManager>.Instance.OnPlayerStatusPush(resp);
        }


        [HandlerMethodAttribute((ushort)CommandType.GameVersionInfo, typeof(GetGameVersionInfoResponse), "version info")]
        private void OnGameVersionInfo(GetGameVersionInfoResponse resp)
        {
            SingletonMonoBehavior<UserManager>.Instance.OnGameVersionInfo(resp);
        }

        [HandlerMethodAttribute((ushort)CommandType.UserVerifyResponse, typeof(UserVerifyResponse), "用户验证，接下来会推送一些配置，等到LoginServerLoginFinish才可以一跳转UI界面")]
        private void OnUserVerifyResp(UserVerifyResponse resp)
        {
            // This class does not record which login steps have arrived. The order of verify, list
            // pushes and login finish is not checked here.
            SingletonMonoBehavior<UserManager>.Instance.OnUserVerifyResp(resp);
        }

        [HandlerMethodAttribute((ushort)CommandType.AllGameType, typeof(AllRunGameType), "游戏类型")]
        private void OnAllRunGameType(AllRunGameType push)
        {

        }

        [HandlerMethodAttribute((ushort)CommandType.GameKind, typeof(AllGameKind), "游戏列表")]
        private void OnAllGameKind(AllGameKind push)
        {

        }

        /// <summary>
        /// Room lists go to OnAllGameRoom. GameListSendFinish below then triggers a separate
        /// OnAllGameRoomFinish call, giving UserManager a distinct signal after the room-list
        /// messages.
        /// </summary>
        [HandlerMethodAttribute((ushort)CommandType.GameRoom, typeof(AllGameRoom), "游戏房间列表")]
        private void OnAllGameRoom(AllGameRoom push)
        {
            SingletonMonoBehavior<UserManager>.Instance.OnAllGameRoom(push);
        }

        [HandlerMethodAttribute((ushort)CommandType.GameListSendFinish, typeof(GameListSendFinish), "游戏列表发送完成")]
        private void OnGameListFinish(GameListSendFinish push)
        {
            SingletonMonoBehavior<UserManager>.Instance.OnAllGameRoomFinish(push);
        }

        [HandlerMethodAttribute((ushort)CommandType.LoginServerLoginFinish, typeof(LoginServerLoginFinish), "登陆完成，可以跳转UI界面了")]
        private void OnLoginServerLoginFinish(LoginServerLoginFinish push)
        {
            // The LoginServerLoginFinish message is not passed on. UserManager is called with no
            // arguments, so any fields in it are ignored here.
            SingletonMonoBehavior<UserManager>.Instance.OnLoginServerLoginFinish();
        }

        [HandlerMethodAttribute((ushort)CommandType.GameServerUserVerifyResponse, typeof(GameServerUserVerifyResponse), "游戏服用户验证")]
        private void OnGameServerUserVerifyResp(GameServerUserVerifyResponse resp)
        {
            // The game-server verify response goes to UserManager on its own, before the separate
            // GameServerLoginFinish handler below.
            SingletonMonoBehavior<UserManager>.Instance.OnGameServerUserVerifyResp(resp);
        }

        [HandlerMethodAttribute((ushort)CommandType.GameServerLoginFinish, typeof(GameServerLoginFinish), "登陆游戏服完成")]
        private void OnGameServerLoginFinish(GameServerLoginFinish push)
        {
            // As with the login-server finish, the message object is dropped and the UserManager
            // method takes no arguments.
            SingletonMonoBehavior<UserManager>.Instance.OnGameServerLoginFinish();
        }

        [HandlerMethodAttribute((ushort)CommandType.GameServerUserUnLoginResponse, typeof(GameServerUserUnLoginResponse), "注销游戏服完成")]
        private void OnGameServerUserUnLoginResponse(GameServerUserUnLoginResponse resp)
        {
            // The logout response, by contrast, is passed on in full.
            SingletonMonoBehavior<UserManager>.Instance.OnGameServerUserUnLoginResponse(resp);
        }

        [HandlerMethodAttribute((ushort)CommandType.MailGetResponse, typeof(MailGetResponse), "邮件")]
        private void OnMailGetResp(MailGetResponse resp)
        {
            // The int-cast command value tells the receiver which message class resp holds, since
            // OnPlatformSocketData receives every forwarded type through one call.
            if (_socketHandler != null)
            {
                _socketHandler.OnPlatformSocketData((int)CommandType.MailGetResponse, resp);
            }
        }
        [HandlerMethodAttribute((ushort)CommandType.HistoryUserRoomGetResponse, typeof(HistoryUserRoomGetResponse), "用户历史记录")]
        private void OnHistoryUserRoomGetResp(HistoryUserRoomGetResponse resp)
        {
            if (_socketHandler != null)
            {
                _socketHandler.OnPlatformSocketData((int)CommandType.HistoryUserRoomGetResponse, resp);
            }
        }
        /// <summary>
        /// Marks the end of the history records.
        /// </summary>
        [HandlerMethodAttribute((ushort)CommandType.HistoryUserRoomSendFinish, typeof(HistoryUserRoomSendFinish), "用户历史记录")]
        private void OnHistoryUserRoomSendFinish(HistoryUserRoomSendFinish resp)
        {
            // This message is forwarded under its own command value, distinct from
            // HistoryUserRoomGetResponse, so the receiver can tell the end marker apart from the
            // history records.
            if (_socketHandler != null)
            {
                _socketHandler.OnPlatformSocketData((int)CommandType.HistoryUserRoomSendFinish, resp);
            }
        }

        [HandlerMethodAttribute((ushort)CommandType.RecordUserRoomPush, typeof(RecordOverviewPush), " 战绩记录")]
        private void OnRecordOverviewPush(RecordOverviewPush push)
        {
            if (_socketHandler != null)
            {
                // The tag sent is RecordUserRoomPush, while the object is a RecordOverviewPush.
                // The receiver must pair that command value with this class.
                _socketHandler.OnPlatformSocketData((int)CommandType.RecordUserRoomPush, push);
            }
        }
        [HandlerMethodAttribute((ushort)CommandType.PlayerTreasureChangePush, typeof(PlayerTreasureChangePush), "物品变化")]
        private void OnPlayerTreasureChangePush(PlayerTreasureChangePush resp)
        {
            if (_socketHandler != null)
            {
                // Item changes follow the same null-checked forwarding, not a UserManager call.
                _socketHandler.OnPlatformSocketData((int)CommandType.PlayerTreasureChangePush, resp);
            }
        }

        [HandlerMethodAttribute((ushort)CommandType.AnnouncementGetResponse, typeof(AnnouncementGetResponse), "公告")]
        private void OnAnnouncementGetResp(AnnouncementGetResponse resp)
        {
            if (_socketHandler != null)
            {
                // Announcements are forwarded the same way and are lost if no socket handler is
                // set.
                _socketHandler.OnPlatformSocketData((int)CommandType.AnnouncementGetResponse, resp);
            }
        }

        /************************   聊天   ************************/

        [HandlerMethodAttribute((ushort)CommandType.WordSendResponse, typeof(WordSendResponse), "常用语响应")]
        private void OnWordSendResp(WordSendResponse resp)
        {
            // The word and expression response/push pairs each share one BattleManager method.
            // Chat handling is the same whichever command of the pair arrives.
            SingletonMonoBehavior<BattleManager>.Instance.OnWordSend(resp);
        }

        [HandlerMethodAttribute((ushort)CommandType.WordSendPush, typeof(WordSendResponse), "常用语Push")]
        private void OnWordSendPush(WordSendResponse resp)
        {
            SingletonMonoBehavior<BattleManager>.Instance.OnWordSend(resp);
        }

        [HandlerMethodAttribute((ushort)CommandType.ExpressionSendResponse, typeof(ExpressionSendResponse), "发送表情响应")]
        private void OnExpressionSendResp(ExpressionSendResponse resp)
        {
            SingletonMonoBehavior<BattleManager>.Instance.OnExpressionSend(resp);
        }

        /// <summary>
        /// The expression push reuses ExpressionSendResponse, so OnExpressionSend receives the same
        /// class for both commands.
        /// </summary>
        [HandlerMethodAttribute((ushort)CommandType.ExpressionSendPush, typeof(ExpressionSendResponse), "发送表情Push")]
        private void OnExpressionSendPush(ExpressionSendResponse resp)
        {
            SingletonMonoBehavior<BattleManager>.Instance.OnExpressionSend(resp);
        }
    }
}
