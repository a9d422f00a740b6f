/*
 * Declares the protobuf-net enum contracts for one game's messages: command results, hand rule
 * types, table status, command IDs and three further option enums. Every member carries a
 * ProtoEnum attribute whose Value equals its C# value and whose Name equals its identifier, so the
 * integer written to the wire is the plain enum value. The types hold no behaviour. They only have
 * to stay numerically in step with whatever peer decodes the same contract, so renumbering or
 * reusing a value changes the meaning of existing messages.
 */
using ProtoBuf;

namespace OxGame
{
  /// <summary>
  /// No member is 0, so default(OxCmdResult) matches neither OX_RESULT_OK nor OX_RESULT_ERROR; that
  /// is what an unset field or a fresh variable holds. Test for OX_RESULT_OK explicitly instead of
  /// treating anything but ERROR as success.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"OxCmdResult")]
  public enum OxCmdResult
  {
    			
    [global::ProtoBuf.ProtoEnum(Name=@"OX_RESULT_OK", Value=1)]
    OX_RESULT_OK = 1,
    [global::ProtoBuf.ProtoEnum(Name=@"OX_RESULT_ERROR", Value=2)]
    OX_RESULT_ERROR = 2
  }
  
  /// <summary>
  /// Values run 0 to 13 without gaps, and enPoint1 to enPoint9 carry their own number, so an int
  /// point total from 1 to 9 casts straight to the member. For example, (PbOxRuleType)7 is
  /// enPoint7, while values 10 to 13 are the named hands.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"PbOxRuleType")]
  public enum PbOxRuleType
  {
    			
    /// <summary>
    /// Being 0, enMeiNiu is also what an unset field of this type holds.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"enMeiNiu", Value=0)]
    enMeiNiu = 0,
    [global::ProtoBuf.ProtoEnum(Name=@"enPoint1", Value=1)]
    enPoint1 = 1,
    [global::ProtoBuf.ProtoEnum(Name=@"enPoint2", Value=2)]
    enPoint2 = 2,
    [global::ProtoBuf.ProtoEnum(Name=@"enPoint3", Value=3)]
    enPoint3 = 3,
    [global::ProtoBuf.ProtoEnum(Name=@"enPoint4", Value=4)]
    enPoint4 = 4,
    [global::ProtoBuf.ProtoEnum(Name=@"enPoint5", Value=5)]
    enPoint5 = 5,
    [global::ProtoBuf.ProtoEnum(Name=@"enPoint6", Value=6)]
    enPoint6 = 6,
    [global::ProtoBuf.ProtoEnum(Name=@"enPoint7", Value=7)]
    enPoint7 = 7,
    [global::ProtoBuf.ProtoEnum(Name=@"enPoint8", Value=8)]
    enPoint8 = 8,
    [global::ProtoBuf.ProtoEnum(Name=@"enPoint9", Value=9)]
    enPoint9 = 9,
    [global::ProtoBuf.ProtoEnum(Name=@"enNiuNiu", Value=10)]
    enNiuNiu = 10,
    [global::ProtoBuf.ProtoEnum(Name=@"enBomb", Value=11)]
    enBomb = 11,
    [global::ProtoBuf.ProtoEnum(Name=@"enWuHua", Value=12)]
    enWuHua = 12,
    [global::ProtoBuf.ProtoEnum(Name=@"enWuXiao", Value=13)]
    enWuXiao = 13
  }
  
  /// <summary>
  /// Status values are not contiguous: 3 and 4 are unassigned, so casting those ints gives an
  /// unnamed value for which Enum.IsDefined returns false. The numbers 0, 5, 6 and 100 match
  /// RunnerGameStatus, which lacks the 1 and 2 states.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"OxGameStatus")]
  public enum OxGameStatus
  {
    			
    [global::ProtoBuf.ProtoEnum(Name=@"OxWaitingPlayerJoin", Value=0)]
    OxWaitingPlayerJoin = 0,
    [global::ProtoBuf.ProtoEnum(Name=@"OxJiaoZhuang", Value=1)]
    OxJiaoZhuang = 1,
    [global::ProtoBuf.ProtoEnum(Name=@"OxAddScore", Value=2)]
    OxAddScore = 2,
    [global::ProtoBuf.ProtoEnum(Name=@"OxReady", Value=5)]
    OxReady = 5,
    [global::ProtoBuf.ProtoEnum(Name=@"OxDismiss", Value=6)]
    OxDismiss = 6,
    /// <summary>
    /// OxPlaying sits at 100, far above the others, so an ordered test such as status &gt;= OxReady
    /// also matches it.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"OxPlaying", Value=100)]
    OxPlaying = 100
  }
  
  /// <summary>
  /// Related commands form request, response and push sets, mostly on consecutive numbers: ADDSCORE
  /// is 3280/3281/3282 and QIANG_ZHUANG is 3285/3286/3287. The READY set steps by ten instead
  /// (3350/3360/3370), and numbers such as 3277, 3278, 3283, 3288 and 3289 are unassigned.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"OxGameCmd")]
  public enum OxGameCmd
  {
    			
    /// <summary>
    /// CMD_BEGIN 3001 and CMD_END 4000 bound this set, and every other command here lies strictly
    /// between them. The range does not overlap the Runner commands, which end at 3000.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"CMD_BEGIN", Value=3001)]
    CMD_BEGIN = 3001,
    [global::ProtoBuf.ProtoEnum(Name=@"CMD_ROOM_SET_CONFIG_REQUEST_REQ", Value=3270)]
    CMD_ROOM_SET_CONFIG_REQUEST_REQ = 3270,
    [global::ProtoBuf.ProtoEnum(Name=@"CMD_ROOM_SET_CONFIG_REQUEST_RESP", Value=3271)]
    CMD_ROOM_SET_CONFIG_REQUEST_RESP = 3271,
    [global::ProtoBuf.ProtoEnum(Name=@"CMD_GAME_STATUS_PUSH", Value=3272)]
    CMD_GAME_STATUS_PUSH = 3272,
    [global::ProtoBuf.ProtoEnum(Name=@"CMD_BATTLE_STATUS_SELECT_REQ", Value=3273)]
    CMD_BATTLE_STATUS_SELECT_REQ = 3273,
    [global::ProtoBuf.ProtoEnum(Name=@"CMD_BATTLE_STATUS_SELECT_RESP", Value=3274)]
    CMD_BATTLE_STATUS_SELECT_RESP = 3274,
    [global::ProtoBuf.ProtoEnum(Name=@"CMD_BATTLE_STATUS_SELECT_PUSH", Value=3275)]
    CMD_BATTLE_STATUS_SELECT_PUSH = 3275,
    [global::ProtoBuf.ProtoEnum(Name=@"CMD_SEND_ROOM_GAME_SCENE_PUSH", Value=3276)]
    CMD_SEND_ROOM_GAME_SCENE_PUSH = 3276,
    [global::ProtoBuf.ProtoEnum(Name=@"CMD_BATTLE_START_PUSH", Value=3279)]
    CMD_BATTLE_START_PUSH = 3279,
    [global::ProtoBuf.ProtoEnum(Name=@"CMD_BATTLE_USER_ADDSCORE_REQ", Value=3280)]
    CMD_BATTLE_USER_ADDSCORE_REQ = 3280,
    [global::ProtoBuf.ProtoEnum(Name=@"CMD_BATTLE_USER_ADDSCORE_RESP", Value=3281)]
    CMD_BATTLE_USER_ADDSCORE_RESP = 3281,
    [global::ProtoBuf.ProtoEnum(Name=@"CMD_BATTLE_USER_ADDSCORE_PUSH", Value=3282)]
    CMD_BATTLE_USER_ADDSCORE_PUSH = 3282,
    [global::ProtoBuf.ProtoEnum(Name=@"CMD_BATTLE_BANKER_POKERCARD_PUSH", Value=3284)]
    CMD_BATTLE_BANKER_POKERCARD_PUSH = 3284,
    [global::ProtoBuf.ProtoEnum(Name=@"CMD_BATTLE_USER_QIANG_ZHUANG_REQ", Value=3285)]
    CMD_BATTLE_USER_QIANG_ZHUANG_REQ = 3285,
    [global::ProtoBuf.ProtoEnum(Name=@"CMD_BATTLE_USER_QIANG_ZHUANG_RESP", Value=3286)]
    CMD_BATTLE_USER_QIANG_ZHUANG_RESP = 3286,
    [global::ProtoBuf.ProtoEnum(Name=@"CMD_BATTLE_USER_QIANG_ZHUANG_PUSH", Value=3287)]
    CMD_BATTLE_USER_QIANG_ZHUANG_PUSH = 3287,
    [global::ProtoBuf.ProtoEnum(Name=@"CMD_BATTLE_DETERMINE_BANKER_PUSH", Value=3290)]
    CMD_BATTLE_DETERMINE_BANKER_PUSH = 3290,
    [global::ProtoBuf.ProtoEnum(Name=@"CMD_BATTLE_USER_OPEN_CARD_REQ", Value=3295)]
    CMD_BATTLE_USER_OPEN_CARD_REQ = 3295,
    [global::ProtoBuf.ProtoEnum(Name=@"CMD_BATTLE_USER_OPEN_CARD_RESP", Value=3296)]
    CMD_BATTLE_USER_OPEN_CARD_RESP = 3296,
    [global::ProtoBuf.ProtoEnum(Name=@"CMD_BATTLE_USER_OPEN_CARD_PUSH", Value=3297)]
    CMD_BATTLE_USER_OPEN_CARD_PUSH = 3297,
    [global::ProtoBuf.ProtoEnum(Name=@"CMD_BATTLE_ROUND_OVER_PUSH", Value=3340)]
    CMD_BATTLE_ROUND_OVER_PUSH = 3340,
    [global::ProtoBuf.ProtoEnum(Name=@"CMD_BATTLE_READY_REQ", Value=3350)]
    CMD_BATTLE_READY_REQ = 3350,
    [global::ProtoBuf.ProtoEnum(Name=@"CMD_BATTLE_READY_RESP", Value=3360)]
    CMD_BATTLE_READY_RESP = 3360,
    [global::ProtoBuf.ProtoEnum(Name=@"CMD_BATTLE_READY_PUSH", Value=3370)]
    CMD_BATTLE_READY_PUSH = 3370,
    [global::ProtoBuf.ProtoEnum(Name=@"CMD_END", Value=4000)]
    CMD_END = 4000
  }
  
  /// <summary>
  /// Like the two enums below, this one starts at 1, so 0, the default of an unset field, matches
  /// no member.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"enDeductCard")]
  public enum enDeductCard
  {
    			
    [global::ProtoBuf.ProtoEnum(Name=@"ONE", Value=1)]
    ONE = 1,
    [global::ProtoBuf.ProtoEnum(Name=@"TWO", Value=2)]
    TWO = 2,
    [global::ProtoBuf.ProtoEnum(Name=@"ALL", Value=3)]
    ALL = 3
  }
  
  [global::ProtoBuf.ProtoContract(Name=@"enPlayingMethod")]
  public enum enPlayingMethod
  {
    			
    [global::ProtoBuf.ProtoEnum(Name=@"QIANG_ZHUANG", Value=1)]
    QIANG_ZHUANG = 1,
    [global::ProtoBuf.ProtoEnum(Name=@"TAKE_TURNS", Value=2)]
    TAKE_TURNS = 2,
    [global::ProtoBuf.ProtoEnum(Name=@"NIU_NIU", Value=3)]
    NIU_NIU = 3,
    [global::ProtoBuf.ProtoEnum(Name=@"BA_WANG", Value=4)]
    BA_WANG = 4
  }
  
  [global::ProtoBuf.ProtoContract(Name=@"enAddScoreNumber")]
  public enum enAddScoreNumber
  {
    			
    /// <summary>
    /// Each SCORE_n has the numeric value n, so (int)enAddScoreNumber.SCORE_4 is 4 and the valid
    /// amounts are 1 to 5.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"SCORE_1", Value=1)]
    SCORE_1 = 1,
    [global::ProtoBuf.ProtoEnum(Name=@"SCORE_2", Value=2)]
    SCORE_2 = 2,
    [global::ProtoBuf.ProtoEnum(Name=@"SCORE_3", Value=3)]
    SCORE_3 = 3,
    [global::ProtoBuf.ProtoEnum(Name=@"SCORE_4", Value=4)]
    SCORE_4 = 4,
    [global::ProtoBuf.ProtoEnum(Name=@"SCORE_5", Value=5)]
    SCORE_5 = 5
  }
  
}
