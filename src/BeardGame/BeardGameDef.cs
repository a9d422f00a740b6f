/*
 * Defines the protobuf-net enums of the Beard game: command results, game and turn states, game
 * types, card colors and numbers, player operations, scoring modes and win kinds. Each member's
 * ProtoEnum Name and Value match its C# name and number, so the number is what goes on the wire,
 * and a peer reads it back by that same number.
 */
using ProtoBuf;

namespace BeardGame;

/// <summary>
/// No member is 0, so default(BeardCmdResult) matches neither name.
/// </summary>
[ProtoContract(Name = "BeardCmdResult")]
public enum BeardCmdResult
{
	[ProtoEnum(Name = "BEARD_RESULT_OK", Value = 1)]
	BEARD_RESULT_OK = 1,
	[ProtoEnum(Name = "BEARD_RESULT_ERROR", Value = 2)]
	BEARD_RESULT_ERROR = 2
}
/// <summary>
/// Values jump 0, 1, 5, 8, 100, so a new state needs an unused number; the number, not the
/// position, is what is sent.
/// </summary>
[ProtoContract(Name = "BeardGameStatus")]
public enum BeardGameStatus
{
	[ProtoEnum(Name = "BeardWaitingPlayerJoin", Value = 0)]
	BeardWaitingPlayerJoin = 0,
	[ProtoEnum(Name = "BeardSelectOperation", Value = 1)]
	BeardSelectOperation = 1,
	[ProtoEnum(Name = "BeardReady", Value = 5)]
	BeardReady = 5,
	[ProtoEnum(Name = "BeardDismiss", Value = 8)]
	BeardDismiss = 8,
	[ProtoEnum(Name = "BeardPlaying", Value = 100)]
	BeardPlaying = 100
}
[ProtoContract(Name = "BeardWheelStatus")]
public enum BeardWheelStatus
{
	[ProtoEnum(Name = "BeardTianHu", Value = 1)]
	BeardTianHu = 1,
	[ProtoEnum(Name = "BeardDiHu", Value = 2)]
	BeardDiHu = 2,
	[ProtoEnum(Name = "BeardOutCardWheel", Value = 3)]
	BeardOutCardWheel = 3,
	[ProtoEnum(Name = "BeardQiPaiWheel", Value = 4)]
	BeardQiPaiWheel = 4
}
[ProtoContract(Name = "GameType")]
public enum GameType
{
	[ProtoEnum(Name = "DAO_DI", Value = 1)]
	DAO_DI = 1,
	[ProtoEnum(Name = "BO_PI", Value = 2)]
	BO_PI = 2
}
/// <summary>
/// MaxColor's value 2 equals the count of the members before it, Xiao and Da.
/// </summary>
[ProtoContract(Name = "PbBeardCardColor")]
public enum PbBeardCardColor
{
	[ProtoEnum(Name = "Xiao", Value = 0)]
	Xiao = 0,
	[ProtoEnum(Name = "Da", Value = 1)]
	Da = 1,
	[ProtoEnum(Name = "MaxColor", Value = 2)]
	MaxColor = 2
}
/// <summary>
/// Numbers start at 1, so default(PbBeardCardNumber), which is 0, matches no member; MaxNumber 11
/// is one past N10.
/// </summary>
[ProtoContract(Name = "PbBeardCardNumber")]
public enum PbBeardCardNumber
{
	[ProtoEnum(Name = "N1", Value = 1)]
	N1 = 1,
	[ProtoEnum(Name = "N2", Value = 2)]
	N2 = 2,
	[ProtoEnum(Name = "N3", Value = 3)]
	N3 = 3,
	[ProtoEnum(Name = "N4", Value = 4)]
	N4 = 4,
	[ProtoEnum(Name = "N5", Value = 5)]
	N5 = 5,
	[ProtoEnum(Name = "N6", Value = 6)]
	N6 = 6,
	[ProtoEnum(Name = "N7", Value = 7)]
	N7 = 7,
	[ProtoEnum(Name = "N8", Value = 8)]
	N8 = 8,
	[ProtoEnum(Name = "N9", Value = 9)]
	N9 = 9,
	[ProtoEnum(Name = "N10", Value = 10)]
	N10 = 10,
	[ProtoEnum(Name = "MaxNumber", Value = 11)]
	MaxNumber = 11
}
/// <summary>
/// Each value is a distinct power of two, from 2 (PASS) to 0x100 (WEI), so any set of them can be
/// ORed into one int without overlap; for example PENG | CHI gives 0x18.
/// </summary>
[ProtoContract(Name = "PlayerOperate")]
public enum PlayerOperate
{
	[ProtoEnum(Name = "PASS", Value = 2)]
	PASS = 2,
	[ProtoEnum(Name = "OUTCARD", Value = 4)]
	OUTCARD = 4,
	[ProtoEnum(Name = "PENG", Value = 8)]
	PENG = 8,
	[ProtoEnum(Name = "CHI", Value = 0x10)]
	CHI = 0x10,
	[ProtoEnum(Name = "PAO", Value = 0x20)]
	PAO = 0x20,
	[ProtoEnum(Name = "HU", Value = 0x40)]
	HU = 0x40,
	[ProtoEnum(Name = "TI", Value = 128)]
	TI = 128,
	[ProtoEnum(Name = "WEI", Value = 0x100)]
	WEI = 0x100
}
/// <summary>
/// Only the first member has an explicit number; the rest get 2, 3 and 4 by C# increment, and
/// reordering them would break the match with their ProtoEnum values.
/// </summary>
[ProtoContract(Name = "ScoreCalculate")]
public enum ScoreCalculate
{
	[ProtoEnum(Name = "HU3DAODI1f", Value = 1)]
	HU3DAODI1f = 1,
	[ProtoEnum(Name = "HU3DAODI3f", Value = 2)]
	HU3DAODI3f,
	[ProtoEnum(Name = "HU5DAODI1f", Value = 3)]
	HU5DAODI1f,
	[ProtoEnum(Name = "HU5DAODI2f", Value = 4)]
	HU5DAODI2f
}
/// <summary>
/// Members take 0 to 4 implicitly, so NO_HU is also the default value.
/// </summary>
[ProtoContract(Name = "enHUKind")]
public enum enHUKind
{
	[ProtoEnum(Name = "NO_HU", Value = 0)]
	NO_HU,
	[ProtoEnum(Name = "TIAN_HU", Value = 1)]
	TIAN_HU,
	[ProtoEnum(Name = "DI_HU", Value = 2)]
	DI_HU,
	[ProtoEnum(Name = "ZI_MO", Value = 3)]
	ZI_MO,
	[ProtoEnum(Name = "PING_HU", Value = 4)]
	PING_HU
}
