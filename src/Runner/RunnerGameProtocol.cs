/*
 * Declares the protobuf-net enum contracts for another game's messages: command results, play rule
 * types, outcomes of comparing two plays, table status and command IDs. Each ProtoEnum Value
 * equals the member's C# value, so the wire integer is the enum value itself. Command IDs sit
 * between CMD_BEGIN 2001 and CMD_END 3000, directly below the OxGame range that starts at 3001.
 */
using System;
using ProtoBuf;

namespace Runner
{
  [global::ProtoBuf.ProtoContract(Name=@"RunnerCmdResult")]
  public enum RunnerCmdResult
  {
    			
    [global::ProtoBuf.ProtoEnum(Name=@"RUNNER_RESULT_OK", Value=1)]
    RUNNER_RESULT_OK = 1,
    [global::ProtoBuf.ProtoEnum(Name=@"RUNNER_RESULT_ERROR", Value=2)]
    RUNNER_RESULT_ERROR = 2
  }
  
  /// <summary>
  /// There is no 0 member, so an unset field holds 0, which is not OutOfRule. Code that rejects
  /// unrecognised plays has to treat 0 as well as OutOfRule.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"RunnerRuleType")]
  public enum RunnerRuleType
  {
    			
    [global::ProtoBuf.ProtoEnum(Name=@"OutOfRule", Value=1)]
    OutOfRule = 1,
    [global::ProtoBuf.ProtoEnum(Name=@"Single", Value=2)]
    Single = 2,
    [global::ProtoBuf.ProtoEnum(Name=@"TwoGroup", Value=3)]
    TwoGroup = 3,
    [global::ProtoBuf.ProtoEnum(Name=@"TwoGroupMore", Value=4)]
    TwoGroupMore = 4,
    [global::ProtoBuf.ProtoEnum(Name=@"Three", Value=5)]
    Three = 5,
    [global::ProtoBuf.ProtoEnum(Name=@"FiveAndMore", Value=6)]
    FiveAndMore = 6,
    [global::ProtoBuf.ProtoEnum(Name=@"Plane", Value=7)]
    Plane = 7,
    [global::ProtoBuf.ProtoEnum(Name=@"Bomb", Value=8)]
    Bomb = 8
  }
  
  /// <summary>
  /// Values 1 to 3 say which of the two compared inputs is out of rule: the first, the second or
  /// both. Values 4 to 6 give the order of the first against the second, and 7 to 9 are other
  /// outcomes, so only 4 to 6 carry an ordering.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"RunnerCompareResult")]
  public enum RunnerCompareResult
  {
    			
    [global::ProtoBuf.ProtoEnum(Name=@"ParamOneOutOfRule", Value=1)]
    ParamOneOutOfRule = 1,
    [global::ProtoBuf.ProtoEnum(Name=@"ParamTwoOutOfRule", Value=2)]
    ParamTwoOutOfRule = 2,
    [global::ProtoBuf.ProtoEnum(Name=@"ParamAllOutOfRule", Value=3)]
    ParamAllOutOfRule = 3,
    [global::ProtoBuf.ProtoEnum(Name=@"ParamOneIsBigger", Value=4)]
    ParamOneIsBigger = 4,
    [global::ProtoBuf.ProtoEnum(Name=@"ParamOneIsSmaller", Value=5)]
    ParamOneIsSmaller = 5,
    [global::ProtoBuf.ProtoEnum(Name=@"ParamOneAndTwoEqual", Value=6)]
    ParamOneAndTwoEqual = 6,
    [global::ProtoBuf.ProtoEnum(Name=@"CanNotCompare", Value=7)]
    CanNotCompare = 7,
    [global::ProtoBuf.ProtoEnum(Name=@"ParamNumberIsDifferent", Value=8)]
    ParamNumberIsDifferent = 8,
    [global::ProtoBuf.ProtoEnum(Name=@"WaringMustBiggest", Value=9)]
    WaringMustBiggest = 9
  }
  
  /// <summary>
  /// Shares the numbers 0, 5, 6 and 100 with OxGameStatus but has nothing from 1 to 4.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"RunnerGameStatus")]
  public enum RunnerGameStatus
  {
    			
    [global::ProtoBuf.ProtoEnum(Name=@"RunnerWaitingPlayerJoin", Value=0)]
    RunnerWaitingPlayerJoin = 0,
    [global::ProtoBuf.ProtoEnum(Name=@"RunnerReady", Value=5)]
    RunnerReady = 5,
    [global::ProtoBuf.ProtoEnum(Name=@"RunnerDismiss", Value=6)]
    RunnerDismiss = 6,
    [global::ProtoBuf.ProtoEnum(Name=@"RunnerPlaying", Value=100)]
    RunnerPlaying = 100
  }
  
  /// <summary>
  /// Most request, response and push sets step by ten, e.g. DISCARD is 2280/2290/2300 and READY is
  /// 2350/2360/2370. ROOM_SET_CONFIG (2170/2171) and STATUS_SELECT (2173/2174/2175) use consecutive
  /// numbers instead, so a response code cannot be derived from its request by one fixed offset.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"RunnerGameCmd")]
  public enum RunnerGameCmd
  {
    			
    [global::ProtoBuf.ProtoEnum(Name=@"CMD_BEGIN", Value=2001)]
    CMD_BEGIN = 2001,
    [global::ProtoBuf.ProtoEnum(Name=@"CMD_ROOM_SET_CONFIG_REQUEST_REQ", Value=2170)]
    CMD_ROOM_SET_CONFIG_REQUEST_REQ = 2170,
    [global::ProtoBuf.ProtoEnum(Name=@"CMD_ROOM_SET_CONFIG_REQUEST_RESP", Value=2171)]
    CMD_ROOM_SET_CONFIG_REQUEST_RESP = 2171,
    [global::ProtoBuf.ProtoEnum(Name=@"CMD_GAME_STATUS_PUSH", Value=2172)]
    CMD_GAME_STATUS_PUSH = 2172,
    [global::ProtoBuf.ProtoEnum(Name=@"CMD_BATTLE_STATUS_SELECT_REQ", Value=2173)]
    CMD_BATTLE_STATUS_SELECT_REQ = 2173,
    [global::ProtoBuf.ProtoEnum(Name=@"CMD_BATTLE_STATUS_SELECT_RESP", Value=2174)]
    CMD_BATTLE_STATUS_SELECT_RESP = 2174,
    [global::ProtoBuf.ProtoEnum(Name=@"CMD_BATTLE_STATUS_SELECT_PUSH", Value=2175)]
    CMD_BATTLE_STATUS_SELECT_PUSH = 2175,
    [global::ProtoBuf.ProtoEnum(Name=@"CMD_SEND_ROOM_GAME_SCENE_PUSH", Value=2176)]
    CMD_SEND_ROOM_GAME_SCENE_PUSH = 2176,
    [global::ProtoBuf.ProtoEnum(Name=@"CMD_BATTLE_START_PUSH", Value=2270)]
    CMD_BATTLE_START_PUSH = 2270,
    [global::ProtoBuf.ProtoEnum(Name=@"CMD_BATTLE_DISCARD_REQ", Value=2280)]
    CMD_BATTLE_DISCARD_REQ = 2280,
    [global::ProtoBuf.ProtoEnum(Name=@"CMD_BATTLE_DISCARD_RESP", Value=2290)]
    CMD_BATTLE_DISCARD_RESP = 2290,
    [global::ProtoBuf.ProtoEnum(Name=@"CMD_BATTLE_DISCARD_PUSH", Value=2300)]
    CMD_BATTLE_DISCARD_PUSH = 2300,
    /// <summary>
    /// 广播有玩家过牌
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"CMD_BATTLE_PASS_PUSH", Value=2330)]
    CMD_BATTLE_PASS_PUSH = 2330,
    [global::ProtoBuf.ProtoEnum(Name=@"CMD_BATTLE_ROUND_OVER_PUSH", Value=2340)]
    CMD_BATTLE_ROUND_OVER_PUSH = 2340,
    /// <summary>
    /// 游戏结束后玩家准备请求
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"CMD_BATTLE_READY_REQ", Value=2350)]
    CMD_BATTLE_READY_REQ = 2350,
    /// <summary>
    /// 游戏结束后玩家准备响应
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"CMD_BATTLE_READY_RESP", Value=2360)]
    CMD_BATTLE_READY_RESP = 2360,
    [global::ProtoBuf.ProtoEnum(Name=@"CMD_BATTLE_READY_PUSH", Value=2370)]
    CMD_BATTLE_READY_PUSH = 2370,
    /// <summary>
    /// ROOM_OVER_PUSH 2380 has no counterpart in OxGameCmd, whose last command before CMD_END is
    /// 3370.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"CMD_BATTLE_ROOM_OVER_PUSH", Value=2380)]
    CMD_BATTLE_ROOM_OVER_PUSH = 2380,
    [global::ProtoBuf.ProtoEnum(Name=@"CMD_END", Value=3000)]
    CMD_END = 3000
  }
  
}
