/*
 * Declares the protobuf-net enums of the God game: compare and command results, card-play rule
 * types, the command numbers of its messages and the game states. Each member's ProtoEnum Value
 * equals its C# value, so the numbers sent on the wire are the enum numbers themselves.
 */
using ProtoBuf;

namespace GodGame;

/// <summary>
/// Holds a single member with value 1, so a 0 read into this type matches no name.
/// </summary>
[ProtoContract(Name = "GodCompareResult")]
public enum GodCompareResult
{
	[ProtoEnum(Name = "ParamOneOutOfRule", Value = 1)]
	ParamOneOutOfRule = 1
}
[ProtoContract(Name = "GodCmdResult")]
public enum GodCmdResult
{
	[ProtoEnum(Name = "GOD_RESULT_OK", Value = 1)]
	GOD_RESULT_OK = 1,
	[ProtoEnum(Name = "God_RESULT_ERROR", Value = 2)]
	God_RESULT_ERROR = 2
}
/// <summary>
/// Values run without gaps from 1 (OutOfRule) to 13 (GodBomb), so a new rule type needs 14 or
/// above.
/// </summary>
[ProtoContract(Name = "GodRuleType")]
public enum GodRuleType
{
	[ProtoEnum(Name = "OutOfRule", Value = 1)]
	OutOfRule = 1,
	[ProtoEnum(Name = "Single", Value = 2)]
	Single = 2,
	[ProtoEnum(Name = "TwoGroup", Value = 3)]
	TwoGroup = 3,
	[ProtoEnum(Name = "TwoGroupMore", Value = 4)]
	TwoGroupMore = 4,
	[ProtoEnum(Name = "Three", Value = 5)]
	Three = 5,
	[ProtoEnum(Name = "FiveAndMore", Value = 6)]
	FiveAndMore = 6,
	[ProtoEnum(Name = "Plane", Value = 7)]
	Plane = 7,
	[ProtoEnum(Name = "Assistant510K", Value = 8)]
	Assistant510K = 8,
	[ProtoEnum(Name = "Positive510K", Value = 9)]
	Positive510K = 9,
	[ProtoEnum(Name = "Bomb", Value = 10)]
	Bomb = 10,
	[ProtoEnum(Name = "Flush", Value = 11)]
	Flush = 11,
	[ProtoEnum(Name = "LandBomb", Value = 12)]
	LandBomb = 12,
	[ProtoEnum(Name = "GodBomb", Value = 13)]
	GodBomb = 13
}
/// <summary>
/// CMD_BEGIN (1000) and CMD_END (2000) enclose every other value here, all of which lie between
/// 1270 and 1370, so the test CMD_BEGIN &lt; value &lt; CMD_END holds for each of them.
/// </summary>
[ProtoContract(Name = "GodGameCmd")]
public enum GodGameCmd
{
	[ProtoEnum(Name = "CMD_BEGIN", Value = 1000)]
	CMD_BEGIN = 1000,
	[ProtoEnum(Name = "CMD_ROOM_SET_CONFIG_REQUEST_REQ", Value = 1270)]
	CMD_ROOM_SET_CONFIG_REQUEST_REQ = 1270,
	[ProtoEnum(Name = "CMD_ROOM_SET_CONFIG_REQUEST_RESP", Value = 1271)]
	CMD_ROOM_SET_CONFIG_REQUEST_RESP = 1271,
	[ProtoEnum(Name = "CMD_GAME_STATUS_PUSH", Value = 1272)]
	CMD_GAME_STATUS_PUSH = 1272,
	[ProtoEnum(Name = "CMD_BATTLE_STATUS_SELECT_REQ", Value = 1273)]
	CMD_BATTLE_STATUS_SELECT_REQ = 1273,
	[ProtoEnum(Name = "CMD_BATTLE_STATUS_SELECT_RESP", Value = 1274)]
	CMD_BATTLE_STATUS_SELECT_RESP = 1274,
	[ProtoEnum(Name = "CMD_BATTLE_STATUS_SELECT_PUSH", Value = 1275)]
	CMD_BATTLE_STATUS_SELECT_PUSH = 1275,
	/// <summary>
	/// After 1276 the numbers skip to 1279, and from 1280 on they step by 10, each feature's REQ,
	/// RESP and PUSH taking three steps in a row; for example discard uses 1280, 1290 and 1300.
	/// </summary>
	[ProtoEnum(Name = "CMD_SEND_ROOM_GAME_SCENE_PUSH", Value = 1276)]
	CMD_SEND_ROOM_GAME_SCENE_PUSH = 1276,
	[ProtoEnum(Name = "CMD_BATTLE_START_PUSH", Value = 1279)]
	CMD_BATTLE_START_PUSH = 1279,
	[ProtoEnum(Name = "CMD_BATTLE_DISCARD_REQ", Value = 1280)]
	CMD_BATTLE_DISCARD_REQ = 1280,
	[ProtoEnum(Name = "CMD_BATTLE_DISCARD_RESP", Value = 1290)]
	CMD_BATTLE_DISCARD_RESP = 1290,
	[ProtoEnum(Name = "CMD_BATTLE_DISCARD_PUSH", Value = 1300)]
	CMD_BATTLE_DISCARD_PUSH = 1300,
	[ProtoEnum(Name = "CMD_BATTLE_PASS_REQ", Value = 1310)]
	CMD_BATTLE_PASS_REQ = 1310,
	[ProtoEnum(Name = "CMD_BATTLE_PASS_RESP", Value = 1320)]
	CMD_BATTLE_PASS_RESP = 1320,
	[ProtoEnum(Name = "CMD_BATTLE_PASS_PUSH", Value = 1330)]
	CMD_BATTLE_PASS_PUSH = 1330,
	[ProtoEnum(Name = "CMD_BATTLE_ROUND_OVER_PUSH", Value = 1340)]
	CMD_BATTLE_ROUND_OVER_PUSH = 1340,
	[ProtoEnum(Name = "CMD_BATTLE_READY_REQ", Value = 1350)]
	CMD_BATTLE_READY_REQ = 1350,
	[ProtoEnum(Name = "CMD_BATTLE_READY_RESP", Value = 1360)]
	CMD_BATTLE_READY_RESP = 1360,
	[ProtoEnum(Name = "CMD_BATTLE_READY_PUSH", Value = 1370)]
	CMD_BATTLE_READY_PUSH = 1370,
	[ProtoEnum(Name = "CMD_END", Value = 2000)]
	CMD_END = 2000
}
/// <summary>
/// States 0 to 6 are consecutive and GodPlaying sits apart at 100, so a new state needs a number
/// outside those.
/// </summary>
[ProtoContract(Name = "GodGameStatus")]
public enum GodGameStatus
{
	[ProtoEnum(Name = "GodWaitingPlayerJoin", Value = 0)]
	GodWaitingPlayerJoin = 0,
	[ProtoEnum(Name = "GodFireOrSurrender", Value = 1)]
	GodFireOrSurrender = 1,
	[ProtoEnum(Name = "GodReverseOrGiveup", Value = 2)]
	GodReverseOrGiveup = 2,
	[ProtoEnum(Name = "GodDouPaiOrBuDou", Value = 3)]
	GodDouPaiOrBuDou = 3,
	[ProtoEnum(Name = "GodReverseOrNoReverse", Value = 4)]
	GodReverseOrNoReverse = 4,
	[ProtoEnum(Name = "GodReady", Value = 5)]
	GodReady = 5,
	[ProtoEnum(Name = "GodDismiss", Value = 6)]
	GodDismiss = 6,
	[ProtoEnum(Name = "GodPlaying", Value = 100)]
	GodPlaying = 100
}
