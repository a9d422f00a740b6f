/*
 * Names the command numbers of the lobby (PlatformCmd), 打大A (GodGameCmd) and 牛牛 (OxGameCmd)
 * protocols, each cast to int from its protocol enum, plus literal numbers for 跑胡子. Most members
 * have no value of their own, so a protocol renumbering carries through here unchanged. Because a
 * member is matched against a ushort wSubCmdID, every value has to lie between 0 and 65535, or it
 * can never match.
 */
using GodGame;
using OxGame;
using VelbeRo.Protobuf;

namespace VelbeRo.Core
{
    /// <summary>
    /// 收包命令号：处理方法用它标注自己处理哪个 wSubCmdID，取值来自 PlatformCmd、GodGameCmd、OxGameCmd
    /// </summary>
    public enum CommandType
    {
        // 大厅
        UserVerifyResponse = (int)PlatformCmd.CMD_USER_VERIFY_RESP,
        /// <summary>
        /// The int casts are needed because each protocol enum is its own type. Casting an incoming
        /// number to CommandType never fails: an unknown number just gives an unnamed value, and
        /// Enum.IsDefined tells the two cases apart.
        /// </summary>
        AllGameType = (int)PlatformCmd.CMD_SERVER_GAME_TYPE_LIST,
        GameKind = (int)PlatformCmd.CMD_SERVER_GAME_KIND_LIST,
        GameRoom = (int)PlatformCmd.CMD_SERVER_GAME_SERVER_LIST,
        GameListSendFinish = (int)PlatformCmd.CMD_SERVER_GAME_LIST_SEND_FINISH,
        LoginServerLoginFinish = (int)PlatformCmd.CMD_USER_LOGIN_SERVER_LOGIN_FINISH,
        GameServerUserVerifyResponse = (int)PlatformCmd.CMD_GAME_SERVER_USER_VERIFY_RESP,
        GameServerUserUnLoginResponse = (int)PlatformCmd.CMD_GAME_SERVER_USER_UNLOGON_RESP,
        GameVersionInfo = (int)PlatformCmd.CMD_GET_GAME_VERSION_INFO_RESP,
        GameServerLoginFinish = (int)PlatformCmd.CMD_USER_GAME_SERVER_LOGIN_FINISH,
        PlayerStatusPush = (int)PlatformCmd.CMD_PLAYER_STATUS_PUSH,
        RoomCreateConfigResponse = (int)PlatformCmd.CMD_ROOM_CREATE_CONFIG_RESP,
        PlayerTreasureChangePush = (int)PlatformCmd.CMD_PLAYER_TREASURE_CHANGE_PUSH,
        RoomCreateResponse = (int)PlatformCmd.CMD_ROOM_CREATE_RESP,
        RoomJoinResponse = (int)PlatformCmd.CMD_ROOM_JOIN_RESP,
        OtherJoinRoomPush = (int)PlatformCmd.CMD_ROOM_OTHER_PLAYER_JOIN,
        StartReadyResponse = (int)PlatformCmd.CMD_ROOM_START_READY_RESP,
        RoomLeaveResponse = (int)PlatformCmd.CMD_ROOM_LEAVE_RESP,
        RoomLeavePush = (int)PlatformCmd.CMD_ROOM_LEAVE_PUSH,
        RoomDissolveResponse = (int)PlatformCmd.CMD_ROOM_DISSOLVE_RESP,
        RoomDissolvePush = (int)PlatformCmd.CMD_ROOM_DISSOLVE_PUSH,
        RoomDissolveAgreeResponse = (int)PlatformCmd.CMD_ROOM_DISSOLVE_AGREE_RESP,
        RoomDissolveAgreePush = (int)PlatformCmd.CMD_ROOM_DISSOLVE_AGREE_PUSH,
        RoomDissolveRejectResponse = (int)PlatformCmd.CMD_ROOM_DISSOLVE_REJECT_RESP,
        RoomDissolveRejectPush = (int)PlatformCmd.CMD_ROOM_DISSOLVE_REJECT_PUSH,
        RoomDissolveCancelResponse = (int)PlatformCmd.CMD_ROOM_CANCEL_DISSOLVE_RESP,
        RoomDissolveCancelPush = (int)PlatformCmd.CMD_ROOM_CANCEL_DISSOLVE_PUSH,
        HistoryUserRoomGetResponse = (int)PlatformCmd.CMD_HISTORY_USER_ROOM_GET_RESP,
        HistoryUserRoomSendFinish = (int)PlatformCmd.CMD_HISTORY_USER_ROOM_SEND_FINISH,
        RecordUserRoomPush = (int)PlatformCmd.CMD_RECORD_OVERVIEW_PUSH,
        MailGetResponse = (int)PlatformCmd.CMD_MAIL_GET_RESP,
        AnnouncementGetResponse = (int)PlatformCmd.CMD_ANNOUNCEMENT_GET_RESP,
        ExpressionSendResponse = (int)PlatformCmd.CMD_EXPRESSION_SEND_RESP,
        ExpressionSendPush = (int)PlatformCmd.CMD_EXPRESSION_SEND_PUSH,
        WordSendResponse = (int)PlatformCmd.CMD_WORD_SEND_RESP,
        WordSendPush = (int)PlatformCmd.CMD_WORD_SEND_PUSH,

        // 打大A
        GodRoomSetConfigResponse = (int)GodGameCmd.CMD_ROOM_SET_CONFIG_REQUEST_RESP,
        /// <summary>
        /// God and Ox members each take their own game's enum, so any number that GodGameCmd and
        /// OxGameCmd share gives two members with one value here.
        /// </summary>
        GodGameStatusPush = (int)GodGameCmd.CMD_GAME_STATUS_PUSH,
        GodGameStatusSelectResponse = (int)GodGameCmd.CMD_BATTLE_STATUS_SELECT_RESP,
        GodGameStatusSelectPush = (int)GodGameCmd.CMD_BATTLE_STATUS_SELECT_PUSH,
        GodGameSceneInfo = (int)GodGameCmd.CMD_SEND_ROOM_GAME_SCENE_PUSH,
        GodBattleStartPush = (int)GodGameCmd.CMD_BATTLE_START_PUSH,
        GodBattleDiscardResponse = (int)GodGameCmd.CMD_BATTLE_DISCARD_RESP,
        GodBattleDiscardPush = (int)GodGameCmd.CMD_BATTLE_DISCARD_PUSH,
        GodBattlePassResponse = (int)GodGameCmd.CMD_BATTLE_PASS_RESP,
        GodBattlePassPush = (int)GodGameCmd.CMD_BATTLE_PASS_PUSH,
        GodBattleRoundOverPush = (int)GodGameCmd.CMD_BATTLE_ROUND_OVER_PUSH,
        GodBattleReadyResponse = (int)GodGameCmd.CMD_BATTLE_READY_RESP,
        GodBattleReadyPush = (int)GodGameCmd.CMD_BATTLE_READY_PUSH,

        // 牛牛
        OxRoomSetConfigResponse = (int)OxGameCmd.CMD_ROOM_SET_CONFIG_REQUEST_RESP,
        /// <summary>
        /// The Ox round-over and ready numbers are the same ones the Beard round-over and ready
        /// members reuse below.
        /// </summary>
        OxGameStatusPush = (int)OxGameCmd.CMD_GAME_STATUS_PUSH,
        OxGameStatusSelectResponse = (int)OxGameCmd.CMD_BATTLE_STATUS_SELECT_RESP,
        OxGameStatusSelectPush = (int)OxGameCmd.CMD_BATTLE_STATUS_SELECT_PUSH,
        OxGameSceneInfo = (int)OxGameCmd.CMD_SEND_ROOM_GAME_SCENE_PUSH,
        OxBattleStartPush = (int)OxGameCmd.CMD_BATTLE_START_PUSH,
        OxAddScoreResponse = (int)OxGameCmd.CMD_BATTLE_USER_ADDSCORE_RESP,
        OxOtherAddScorePush = (int)OxGameCmd.CMD_BATTLE_USER_ADDSCORE_PUSH,
        OxBankerPokerCardPush = (int)OxGameCmd.CMD_BATTLE_BANKER_POKERCARD_PUSH,
        OxQiangZhuangResponse = (int)OxGameCmd.CMD_BATTLE_USER_QIANG_ZHUANG_RESP,
        OxQiangZhuangPush = (int)OxGameCmd.CMD_BATTLE_USER_QIANG_ZHUANG_PUSH,
        OxDetermineBankerPush = (int)OxGameCmd.CMD_BATTLE_DETERMINE_BANKER_PUSH,
        OxOpenCardResponse = (int)OxGameCmd.CMD_BATTLE_USER_OPEN_CARD_RESP,
        OxOpenCardPush = (int)OxGameCmd.CMD_BATTLE_USER_OPEN_CARD_PUSH,
        OxBattleRoundOverPush = (int)OxGameCmd.CMD_BATTLE_ROUND_OVER_PUSH,
        OxBattleReadyResponse = (int)OxGameCmd.CMD_BATTLE_READY_RESP,
        OxBattleReadyPush = (int)OxGameCmd.CMD_BATTLE_READY_PUSH,

        // 跑胡子：树里没有 BeardGameCmd，以下取值是推定的，不是服务器给的。
        // 跑胡子的请求号 3280（出牌，BattleManager.SendDiscard）和 3310（操作，SendBeardPlayerOperate）落在 3xxx 段，
        // 故按该段编号：请求 n、响应 n+1、推送 n+2；树里没有请求号的命令取同段 OxGameCmd 中同名命令的号，
        // 两个起牌推送接在操作三元组之后。BeardGameHandler 不是 INetworkHandler，不会被注册，与牛牛同号无冲突。
        BeardRoomSetConfigResponse = (int)OxGameCmd.CMD_ROOM_SET_CONFIG_REQUEST_RESP,
        /// <summary>
        /// These members equal OxGameCmd members, so a switch that lists, say, OxGameStatusPush and
        /// BeardGameStatusPush together does not compile because of the duplicate case label, and
        /// Enum.ToString or a debugger may show either name for that number.
        /// </summary>
        BeardGameStatusPush = (int)OxGameCmd.CMD_GAME_STATUS_PUSH,
        BeardGameSceneInfo = (int)OxGameCmd.CMD_SEND_ROOM_GAME_SCENE_PUSH,
        BeardBattleStartPush = (int)OxGameCmd.CMD_BATTLE_START_PUSH,
        /// <summary>
        /// The literal numbers do not follow any protocol enum, so they stay as written if
        /// OxGameCmd is renumbered.
        /// </summary>
        BeardBattleDiscardResponse = 3281,
        BeardBattleDiscardPush = 3282,
        BeardPlayerOperateResponse = 3311,
        BeardPlayerOperatePush = 3312,
        BeardQiPaiPush = 3313,
        BeardQiPaiAfterPush = 3314,
        BeardBattleRoundOverPush = (int)OxGameCmd.CMD_BATTLE_ROUND_OVER_PUSH,
        BeardBattleReadyResponse = (int)OxGameCmd.CMD_BATTLE_READY_RESP,
        BeardBattleReadyPush = (int)OxGameCmd.CMD_BATTLE_READY_PUSH,
    }
}
