/*
 * Declares the protobuf-net enums for top-level and platform command numbers. MainCmd has two
 * values, 200 and 210, and PlatformCmd numbers the heartbeat, login, server list, room, history,
 * mail, announcement, lottery, exchange, chat and purchase messages. Most PlatformCmd members
 * leave their number implicit, so C# gives each one the previous member's value plus one, and the
 * ProtoEnum Value beside it must stay equal to that number for the wire form to match.
 */
using ProtoBuf;

namespace VelbeRo.Protobuf;

[ProtoContract(Name = "MainCmd")]
public enum MainCmd
{
	[ProtoEnum(Name = "CMD_PLATFORM_CMD", Value = 200)]
	CMD_PLATFORM_CMD = 200,
	[ProtoEnum(Name = "CMD_GAME_CMD", Value = 210)]
	CMD_GAME_CMD = 210
}
/// <summary>
/// Numbers fall in blocks: heartbeat at 1 to 3, login and server lists at 500 to 611, and room and
/// other features from 660 up, mostly in steps of 10 with REQ, RESP and PUSH on consecutive
/// numbers.
/// </summary>
[ProtoContract(Name = "PlatformCmd")]
public enum PlatformCmd
{
	[ProtoEnum(Name = "CMD_HEART_BEAT_REQ", Value = 1)]
	CMD_HEART_BEAT_REQ = 1,
	/// <summary>
	/// Implicit: 1 + 1 = 2, matching its ProtoEnum Value; CMD_HEART_CONFIRM_REQ then becomes 3.
	/// </summary>
	[ProtoEnum(Name = "CMD_HEART_BEAT_RESP", Value = 2)]
	CMD_HEART_BEAT_RESP,
	[ProtoEnum(Name = "CMD_HEART_CONFIRM_REQ", Value = 3)]
	CMD_HEART_CONFIRM_REQ,
	/// <summary>
	/// An explicit number restarts the count, so the four members after it take 501 to 504.
	/// </summary>
	[ProtoEnum(Name = "CMD_USER_VERIFY_REQ", Value = 500)]
	CMD_USER_VERIFY_REQ = 500,
	[ProtoEnum(Name = "CMD_USER_VERIFY_RESP", Value = 501)]
	CMD_USER_VERIFY_RESP,
	[ProtoEnum(Name = "CMD_SERVER_GAME_TYPE_LIST", Value = 502)]
	CMD_SERVER_GAME_TYPE_LIST,
	[ProtoEnum(Name = "CMD_SERVER_GAME_KIND_LIST", Value = 503)]
	CMD_SERVER_GAME_KIND_LIST,
	[ProtoEnum(Name = "CMD_SERVER_GAME_SERVER_LIST", Value = 504)]
	CMD_SERVER_GAME_SERVER_LIST,
	/// <summary>
	/// 599 is set explicitly, and the five members after it count on to 600 through 604.
	/// </summary>
	[ProtoEnum(Name = "CMD_SERVER_GAME_LIST_SEND_FINISH", Value = 599)]
	CMD_SERVER_GAME_LIST_SEND_FINISH = 599,
	[ProtoEnum(Name = "CMD_USER_LOGIN_SERVER_LOGIN_FINISH", Value = 600)]
	CMD_USER_LOGIN_SERVER_LOGIN_FINISH,
	[ProtoEnum(Name = "CMD_GAME_SERVER_USER_VERIFY_REQ", Value = 601)]
	CMD_GAME_SERVER_USER_VERIFY_REQ,
	[ProtoEnum(Name = "CMD_GAME_SERVER_USER_VERIFY_RESP", Value = 602)]
	CMD_GAME_SERVER_USER_VERIFY_RESP,
	[ProtoEnum(Name = "CMD_GAME_SERVER_USER_UNLOGON_REQ", Value = 603)]
	CMD_GAME_SERVER_USER_UNLOGON_REQ,
	[ProtoEnum(Name = "CMD_GAME_SERVER_USER_UNLOGON_RESP", Value = 604)]
	CMD_GAME_SERVER_USER_UNLOGON_RESP,
	[ProtoEnum(Name = "CMD_GET_GAME_VERSION_INFO_REQ", Value = 610)]
	CMD_GET_GAME_VERSION_INFO_REQ = 610,
	[ProtoEnum(Name = "CMD_GET_GAME_VERSION_INFO_RESP", Value = 611)]
	CMD_GET_GAME_VERSION_INFO_RESP,
	/// <summary>
	/// From 660 the count gives 661 to 663 to the status push and the quick-room pair.
	/// </summary>
	[ProtoEnum(Name = "CMD_USER_GAME_SERVER_LOGIN_FINISH", Value = 660)]
	CMD_USER_GAME_SERVER_LOGIN_FINISH = 660,
	[ProtoEnum(Name = "CMD_PLAYER_STATUS_PUSH", Value = 661)]
	CMD_PLAYER_STATUS_PUSH,
	[ProtoEnum(Name = "CMD_ROOM_QUICK_REQ", Value = 662)]
	CMD_ROOM_QUICK_REQ,
	[ProtoEnum(Name = "CMD_ROOM_QUICK_RESP", Value = 663)]
	CMD_ROOM_QUICK_RESP,
	[ProtoEnum(Name = "CMD_ROOM_CREATE_CONFIG_REQ", Value = 670)]
	CMD_ROOM_CREATE_CONFIG_REQ = 670,
	[ProtoEnum(Name = "CMD_ROOM_CREATE_CONFIG_RESP", Value = 671)]
	CMD_ROOM_CREATE_CONFIG_RESP,
	[ProtoEnum(Name = "CMD_PLAYER_TREASURE_CHANGE_PUSH", Value = 680)]
	CMD_PLAYER_TREASURE_CHANGE_PUSH = 680,
	[ProtoEnum(Name = "CMD_ROOM_CREATE_REQ", Value = 690)]
	CMD_ROOM_CREATE_REQ = 690,
	[ProtoEnum(Name = "CMD_ROOM_CREATE_RESP", Value = 691)]
	CMD_ROOM_CREATE_RESP,
	[ProtoEnum(Name = "CMD_ROOM_JOIN_REQ", Value = 700)]
	CMD_ROOM_JOIN_REQ = 700,
	[ProtoEnum(Name = "CMD_ROOM_JOIN_RESP", Value = 701)]
	CMD_ROOM_JOIN_RESP,
	[ProtoEnum(Name = "CMD_ROOM_OTHER_PLAYER_JOIN", Value = 702)]
	CMD_ROOM_OTHER_PLAYER_JOIN,
	[ProtoEnum(Name = "CMD_ROOM_START_READY_REQ", Value = 710)]
	CMD_ROOM_START_READY_REQ = 710,
	[ProtoEnum(Name = "CMD_ROOM_START_READY_RESP", Value = 711)]
	CMD_ROOM_START_READY_RESP,
	[ProtoEnum(Name = "CMD_ROOM_START_READY_PUSH", Value = 712)]
	CMD_ROOM_START_READY_PUSH,
	[ProtoEnum(Name = "CMD_ROOM_LEAVE_REQ", Value = 720)]
	CMD_ROOM_LEAVE_REQ = 720,
	[ProtoEnum(Name = "CMD_ROOM_LEAVE_RESP", Value = 721)]
	CMD_ROOM_LEAVE_RESP,
	[ProtoEnum(Name = "CMD_ROOM_LEAVE_PUSH", Value = 722)]
	CMD_ROOM_LEAVE_PUSH,
	/// <summary>
	/// The dissolve group runs 740 to 742, then agree 750 to 752 and reject 760 to 762, and the
	/// cancel members follow reject with no new number, becoming 763 to 765.
	/// </summary>
	[ProtoEnum(Name = "CMD_ROOM_DISSOLVE_REQ", Value = 740)]
	CMD_ROOM_DISSOLVE_REQ = 740,
	[ProtoEnum(Name = "CMD_ROOM_DISSOLVE_RESP", Value = 741)]
	CMD_ROOM_DISSOLVE_RESP,
	[ProtoEnum(Name = "CMD_ROOM_DISSOLVE_PUSH", Value = 742)]
	CMD_ROOM_DISSOLVE_PUSH,
	[ProtoEnum(Name = "CMD_ROOM_DISSOLVE_AGREE_REQ", Value = 750)]
	CMD_ROOM_DISSOLVE_AGREE_REQ = 750,
	[ProtoEnum(Name = "CMD_ROOM_DISSOLVE_AGREE_RESP", Value = 751)]
	CMD_ROOM_DISSOLVE_AGREE_RESP,
	[ProtoEnum(Name = "CMD_ROOM_DISSOLVE_AGREE_PUSH", Value = 752)]
	CMD_ROOM_DISSOLVE_AGREE_PUSH,
	[ProtoEnum(Name = "CMD_ROOM_DISSOLVE_REJECT_REQ", Value = 760)]
	CMD_ROOM_DISSOLVE_REJECT_REQ = 760,
	[ProtoEnum(Name = "CMD_ROOM_DISSOLVE_REJECT_RESP", Value = 761)]
	CMD_ROOM_DISSOLVE_REJECT_RESP,
	[ProtoEnum(Name = "CMD_ROOM_DISSOLVE_REJECT_PUSH", Value = 762)]
	CMD_ROOM_DISSOLVE_REJECT_PUSH,
	[ProtoEnum(Name = "CMD_ROOM_CANCEL_DISSOLVE_REQ", Value = 763)]
	CMD_ROOM_CANCEL_DISSOLVE_REQ,
	[ProtoEnum(Name = "CMD_ROOM_CANCEL_DISSOLVE_RESP", Value = 764)]
	CMD_ROOM_CANCEL_DISSOLVE_RESP,
	[ProtoEnum(Name = "CMD_ROOM_CANCEL_DISSOLVE_PUSH", Value = 765)]
	CMD_ROOM_CANCEL_DISSOLVE_PUSH,
	[ProtoEnum(Name = "CMD_HISTORY_USER_ROOM_GET_REQ", Value = 800)]
	CMD_HISTORY_USER_ROOM_GET_REQ = 800,
	[ProtoEnum(Name = "CMD_HISTORY_USER_ROOM_GET_RESP", Value = 801)]
	CMD_HISTORY_USER_ROOM_GET_RESP,
	/// <summary>
	/// This member is set to 804 ahead of 802; the next member sets the count back to 802, so
	/// CMD_ROOM_ROUND_GET_PLAYBACK_RESP gets 803 and no two members share a value. Without the
	/// explicit 802, the playback request would become 805.
	/// </summary>
	[ProtoEnum(Name = "CMD_HISTORY_USER_ROOM_SEND_FINISH", Value = 804)]
	CMD_HISTORY_USER_ROOM_SEND_FINISH = 804,
	[ProtoEnum(Name = "CMD_ROOM_ROUND_GET_PLAYBACK_REQ", Value = 802)]
	CMD_ROOM_ROUND_GET_PLAYBACK_REQ = 802,
	[ProtoEnum(Name = "CMD_ROOM_ROUND_GET_PLAYBACK_RESP", Value = 803)]
	CMD_ROOM_ROUND_GET_PLAYBACK_RESP,
	[ProtoEnum(Name = "CMD_RECORD_OVERVIEW_PUSH", Value = 810)]
	CMD_RECORD_OVERVIEW_PUSH = 810,
	[ProtoEnum(Name = "CMD_MAIL_GET_REQ", Value = 820)]
	CMD_MAIL_GET_REQ = 820,
	[ProtoEnum(Name = "CMD_MAIL_GET_RESP", Value = 821)]
	CMD_MAIL_GET_RESP,
	[ProtoEnum(Name = "CMD_ANNOUNCEMENT_GET_REQ", Value = 840)]
	CMD_ANNOUNCEMENT_GET_REQ = 840,
	[ProtoEnum(Name = "CMD_ANNOUNCEMENT_GET_RESP", Value = 841)]
	CMD_ANNOUNCEMENT_GET_RESP,
	[ProtoEnum(Name = "CMD_LOTTERY_CONFIG_REQ", Value = 850)]
	CMD_LOTTERY_CONFIG_REQ = 850,
	[ProtoEnum(Name = "CMD_LOTTERY_CONFIG_RESP", Value = 851)]
	CMD_LOTTERY_CONFIG_RESP,
	[ProtoEnum(Name = "CMD_LOTTERY_DRAW_REQ", Value = 860)]
	CMD_LOTTERY_DRAW_REQ = 860,
	[ProtoEnum(Name = "CMD_LOTTERY_DRAW_RESP", Value = 861)]
	CMD_LOTTERY_DRAW_RESP,
	[ProtoEnum(Name = "CMD_EXCHANGE_CONFIG_REQ", Value = 870)]
	CMD_EXCHANGE_CONFIG_REQ = 870,
	[ProtoEnum(Name = "CMD_EXCHANGE_CONFIG_RESP", Value = 871)]
	CMD_EXCHANGE_CONFIG_RESP,
	[ProtoEnum(Name = "CMD_EXCHANGE_GOLD_REQ", Value = 880)]
	CMD_EXCHANGE_GOLD_REQ = 880,
	[ProtoEnum(Name = "CMD_EXCHANGE_GOLD_RESP", Value = 881)]
	CMD_EXCHANGE_GOLD_RESP,
	[ProtoEnum(Name = "CMD_ITEM_CHANGE_PUSH", Value = 890)]
	CMD_ITEM_CHANGE_PUSH = 890,
	/// <summary>
	/// Expression messages take 900 to 902, and the word messages count straight on to 903 to 905
	/// with no explicit number, so inserting a member between them would shift the word values.
	/// </summary>
	[ProtoEnum(Name = "CMD_EXPRESSION_SEND_REQ", Value = 900)]
	CMD_EXPRESSION_SEND_REQ = 900,
	[ProtoEnum(Name = "CMD_EXPRESSION_SEND_RESP", Value = 901)]
	CMD_EXPRESSION_SEND_RESP,
	[ProtoEnum(Name = "CMD_EXPRESSION_SEND_PUSH", Value = 902)]
	CMD_EXPRESSION_SEND_PUSH,
	[ProtoEnum(Name = "CMD_WORD_SEND_REQ", Value = 903)]
	CMD_WORD_SEND_REQ,
	[ProtoEnum(Name = "CMD_WORD_SEND_RESP", Value = 904)]
	CMD_WORD_SEND_RESP,
	[ProtoEnum(Name = "CMD_WORD_SEND_PUSH", Value = 905)]
	CMD_WORD_SEND_PUSH,
	/// <summary>
	/// 910 and the implicit 911 close the list, so a member added after them with no number would
	/// get 912.
	/// </summary>
	[ProtoEnum(Name = "CMD_PURCHASE_CONFIG_REQ", Value = 910)]
	CMD_PURCHASE_CONFIG_REQ = 910,
	[ProtoEnum(Name = "CMD_PURCHASE_CONFIG_RESP", Value = 911)]
	CMD_PURCHASE_CONFIG_RESP
}
