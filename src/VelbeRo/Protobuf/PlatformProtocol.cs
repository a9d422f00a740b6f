/*
 * Declares protobuf-net enum contracts for the platform layer: player gender and presence, room
 * type, result codes, and card rank and suit. Each ProtoEnum Value equals the C# value.
 * PokerNumber and PokerColor reserve 0 for a none member and end with a Max member one past the
 * last real value, which lets them serve as loop bounds and array sizes.
 */
using ProtoBuf;

namespace VelbeRo.Protobuf
{
  /// <summary>
  /// This enum and the next two start at 1, so 0, the default of an unset field, names no member.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"PlayerGender")]
  public enum PlayerGender
  {
    			
    [global::ProtoBuf.ProtoEnum(Name=@"Man", Value=1)]
    Man = 1,
    [global::ProtoBuf.ProtoEnum(Name=@"Women", Value=2)]
    Women = 2
  }
  
  [global::ProtoBuf.ProtoContract(Name=@"RoomType")]
  public enum RoomType
  {
    			
    [global::ProtoBuf.ProtoEnum(Name=@"Gold", Value=1)]
    Gold = 1,
    [global::ProtoBuf.ProtoEnum(Name=@"Score", Value=2)]
    Score = 2
  }
  
  [global::ProtoBuf.ProtoContract(Name=@"PlayerStatus")]
  public enum PlayerStatus
  {
    			
    [global::ProtoBuf.ProtoEnum(Name=@"Online", Value=1)]
    Online = 1,
    [global::ProtoBuf.ProtoEnum(Name=@"Offline", Value=2)]
    Offline = 2
  }
  
  /// <summary>
  /// PLATFORM_RESULT_OK is 1 and PLATFORM_RESULT_ERROR is 2, but fourteen more codes follow, so a
  /// check against ERROR alone does not catch codes 3 to 16.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"PlatformResult")]
  public enum PlatformResult
  {
    			
    [global::ProtoBuf.ProtoEnum(Name=@"PLATFORM_RESULT_OK", Value=1)]
    PLATFORM_RESULT_OK = 1,
    [global::ProtoBuf.ProtoEnum(Name=@"PLATFORM_RESULT_ERROR", Value=2)]
    PLATFORM_RESULT_ERROR = 2,
    [global::ProtoBuf.ProtoEnum(Name=@"PLATFORM_RESULT_ROOM_NOT_EXISTED", Value=3)]
    PLATFORM_RESULT_ROOM_NOT_EXISTED = 3,
    [global::ProtoBuf.ProtoEnum(Name=@"PLATFORM_RESULT_ROOM_FULLNESS", Value=4)]
    PLATFORM_RESULT_ROOM_FULLNESS = 4,
    [global::ProtoBuf.ProtoEnum(Name=@"PLATFORM_RESULT_ROOM_OVERFLOW", Value=5)]
    PLATFORM_RESULT_ROOM_OVERFLOW = 5,
    [global::ProtoBuf.ProtoEnum(Name=@"PLATFORM_RESULT_NOT_ENOUGH_DIAMOND", Value=6)]
    PLATFORM_RESULT_NOT_ENOUGH_DIAMOND = 6,
    [global::ProtoBuf.ProtoEnum(Name=@"PLATFORM_RESULT_NOT_ENOUGH_GOLD", Value=7)]
    PLATFORM_RESULT_NOT_ENOUGH_GOLD = 7,
    [global::ProtoBuf.ProtoEnum(Name=@"PLATFORM_RESULT_SERVER_MAINTAIN", Value=8)]
    PLATFORM_RESULT_SERVER_MAINTAIN = 8,
    [global::ProtoBuf.ProtoEnum(Name=@"PLATFORM_RESULT_PLYAER_IN_ROOM", Value=9)]
    PLATFORM_RESULT_PLYAER_IN_ROOM = 9,
    [global::ProtoBuf.ProtoEnum(Name=@"PLATFORM_RESULT_ROOM_NO_READY", Value=10)]
    PLATFORM_RESULT_ROOM_NO_READY = 10,
    [global::ProtoBuf.ProtoEnum(Name=@"PLATFORM_RESULT_ROOM_IS_STARTED", Value=11)]
    PLATFORM_RESULT_ROOM_IS_STARTED = 11,
    [global::ProtoBuf.ProtoEnum(Name=@"PLATFORM_RESULT_LOGIN_SESSION_ERROR", Value=12)]
    PLATFORM_RESULT_LOGIN_SESSION_ERROR = 12,
    [global::ProtoBuf.ProtoEnum(Name=@"PLATFORM_RESULT_DOWNLOAD_NEW_VERSION", Value=13)]
    PLATFORM_RESULT_DOWNLOAD_NEW_VERSION = 13,
    [global::ProtoBuf.ProtoEnum(Name=@"PLATFORM_RESULT_KIND_ERROR", Value=14)]
    PLATFORM_RESULT_KIND_ERROR = 14,
    [global::ProtoBuf.ProtoEnum(Name=@"PLATFORM_RESULT_UPGRADE", Value=15)]
    PLATFORM_RESULT_UPGRADE = 15,
    [global::ProtoBuf.ProtoEnum(Name=@"PLATFORM_RESULT_LOGIN_INFO_ERROR", Value=16)]
    PLATFORM_RESULT_LOGIN_INFO_ERROR = 16
  }
  
  /// <summary>
  /// Values order ranks from low to high: P3 is 1, A is 12, P2 is 13 and so sits above A, then SJ
  /// is 14 and BJ is 15. A 0-based rank index is the value minus 1, so P3 maps to 0 and BJ to 14.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"PokerNumber")]
  public enum PokerNumber
  {
    			
    [global::ProtoBuf.ProtoEnum(Name=@"NoneNumber", Value=0)]
    NoneNumber = 0,
    [global::ProtoBuf.ProtoEnum(Name=@"P3", Value=1)]
    P3 = 1,
    [global::ProtoBuf.ProtoEnum(Name=@"P4", Value=2)]
    P4 = 2,
    [global::ProtoBuf.ProtoEnum(Name=@"P5", Value=3)]
    P5 = 3,
    [global::ProtoBuf.ProtoEnum(Name=@"P6", Value=4)]
    P6 = 4,
    [global::ProtoBuf.ProtoEnum(Name=@"P7", Value=5)]
    P7 = 5,
    [global::ProtoBuf.ProtoEnum(Name=@"P8", Value=6)]
    P8 = 6,
    [global::ProtoBuf.ProtoEnum(Name=@"P9", Value=7)]
    P9 = 7,
    [global::ProtoBuf.ProtoEnum(Name=@"P10", Value=8)]
    P10 = 8,
    [global::ProtoBuf.ProtoEnum(Name=@"J", Value=9)]
    J = 9,
    [global::ProtoBuf.ProtoEnum(Name=@"Q", Value=10)]
    Q = 10,
    [global::ProtoBuf.ProtoEnum(Name=@"K", Value=11)]
    K = 11,
    [global::ProtoBuf.ProtoEnum(Name=@"A", Value=12)]
    A = 12,
    [global::ProtoBuf.ProtoEnum(Name=@"P2", Value=13)]
    P2 = 13,
    [global::ProtoBuf.ProtoEnum(Name=@"SJ", Value=14)]
    SJ = 14,
    [global::ProtoBuf.ProtoEnum(Name=@"BJ", Value=15)]
    BJ = 15,
    /// <summary>
    /// MaxNumber is one past BJ. An array of length (int)MaxNumber indexed by value therefore
    /// covers every rank with slot 0 unused, and a loop from P3 while below MaxNumber visits 15
    /// values.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"MaxNumber", Value=16)]
    MaxNumber = 16
  }
  
  /// <summary>
  /// The four suits sit at 1 to 4. Paired with the 13 values P3 through P2, they give 52 rank and
  /// suit combinations, not counting SJ and BJ.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"PokerColor")]
  public enum PokerColor
  {
    			
    [global::ProtoBuf.ProtoEnum(Name=@"NoneColor", Value=0)]
    NoneColor = 0,
    [global::ProtoBuf.ProtoEnum(Name=@"Diamond", Value=1)]
    Diamond = 1,
    [global::ProtoBuf.ProtoEnum(Name=@"Club", Value=2)]
    Club = 2,
    [global::ProtoBuf.ProtoEnum(Name=@"Heart", Value=3)]
    Heart = 3,
    [global::ProtoBuf.ProtoEnum(Name=@"Spade", Value=4)]
    Spade = 4,
    /// <summary>
    /// MaxColor is one past Spade and bounds suit loops the same way MaxNumber bounds rank loops.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"MaxColor", Value=5)]
    MaxColor = 5
  }
  
}
