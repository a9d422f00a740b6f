/*
 * Declares protobuf-net enum contracts for another game: command results, two hand rule scales and
 * a decoration marker. Each ProtoEnum Value equals the C# value. Unlike the OxGame and Runner
 * protocols, it defines no command IDs or table statuses.
 */
using ProtoBuf;

namespace SanGongGame
{
  /// <summary>
  /// Adds INVALID_STATUS_ERROR at 3 to the OK/ERROR pair. No member is 0, so an unset value matches
  /// none of them.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"SanGongCmdResult")]
  public enum SanGongCmdResult
  {
    			
    [global::ProtoBuf.ProtoEnum(Name=@"SanGong_RESULT_OK", Value=1)]
    SanGong_RESULT_OK = 1,
    [global::ProtoBuf.ProtoEnum(Name=@"SanGong_RESULT_ERROR", Value=2)]
    SanGong_RESULT_ERROR = 2,
    [global::ProtoBuf.ProtoEnum(Name=@"INVALID_STATUS_ERROR", Value=3)]
    INVALID_STATUS_ERROR = 3
  }
  
  /// <summary>
  /// Values 0 to 15 have no gaps, and Point0 to Point9 equal their point count, so
  /// (PbMuShiRuleType)n gives Pointn for n from 0 to 9.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"PbMuShiRuleType")]
  public enum PbMuShiRuleType
  {
    			
    [global::ProtoBuf.ProtoEnum(Name=@"Point0", Value=0)]
    Point0 = 0,
    [global::ProtoBuf.ProtoEnum(Name=@"Point1", Value=1)]
    Point1 = 1,
    [global::ProtoBuf.ProtoEnum(Name=@"Point2", Value=2)]
    Point2 = 2,
    [global::ProtoBuf.ProtoEnum(Name=@"Point3", Value=3)]
    Point3 = 3,
    [global::ProtoBuf.ProtoEnum(Name=@"Point4", Value=4)]
    Point4 = 4,
    [global::ProtoBuf.ProtoEnum(Name=@"Point5", Value=5)]
    Point5 = 5,
    [global::ProtoBuf.ProtoEnum(Name=@"Point6", Value=6)]
    Point6 = 6,
    [global::ProtoBuf.ProtoEnum(Name=@"Point7", Value=7)]
    Point7 = 7,
    [global::ProtoBuf.ProtoEnum(Name=@"Point8", Value=8)]
    Point8 = 8,
    [global::ProtoBuf.ProtoEnum(Name=@"Point9", Value=9)]
    Point9 = 9,
    [global::ProtoBuf.ProtoEnum(Name=@"ShunZi", Value=10)]
    ShunZi = 10,
    [global::ProtoBuf.ProtoEnum(Name=@"SanTiao", Value=11)]
    SanTiao = 11,
    [global::ProtoBuf.ProtoEnum(Name=@"TongHuaShun", Value=12)]
    TongHuaShun = 12,
    [global::ProtoBuf.ProtoEnum(Name=@"TianGong8", Value=13)]
    TianGong8 = 13,
    [global::ProtoBuf.ProtoEnum(Name=@"TianGong9", Value=14)]
    TianGong9 = 14,
    [global::ProtoBuf.ProtoEnum(Name=@"WuDi", Value=15)]
    WuDi = 15
  }
  
  /// <summary>
  /// Shares 0 to 9 with PbMuShiRuleType but not the higher values: 10 is enLittleKing here and
  /// ShunZi there. Convert between the two by name or by case, never by casting the integer.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"PbSanGongRuleType")]
  public enum PbSanGongRuleType
  {
    			
    [global::ProtoBuf.ProtoEnum(Name=@"enPoint0", Value=0)]
    enPoint0 = 0,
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
    [global::ProtoBuf.ProtoEnum(Name=@"enLittleKing", Value=10)]
    enLittleKing = 10,
    [global::ProtoBuf.ProtoEnum(Name=@"enBigKing", Value=11)]
    enBigKing = 11,
    [global::ProtoBuf.ProtoEnum(Name=@"enBomb9", Value=12)]
    enBomb9 = 12
  }
  
  /// <summary>
  /// NONE_DECORATE is 0, so an unset field reads as having no decoration.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"PbMuShiRuleDecorate")]
  public enum PbMuShiRuleDecorate
  {
    			
    [global::ProtoBuf.ProtoEnum(Name=@"NONE_DECORATE", Value=0)]
    NONE_DECORATE = 0,
    [global::ProtoBuf.ProtoEnum(Name=@"DUI_ZI", Value=1)]
    DUI_ZI = 1,
    [global::ProtoBuf.ProtoEnum(Name=@"TONG_HUA", Value=2)]
    TONG_HUA = 2
  }
  
}
