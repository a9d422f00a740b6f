/*
 * Protobuf-net config with three required fields: the AllRound count, the jiaMo flag and a
 * scoreMethod value. Because each field is required, the encoded form carries all three even when
 * they are 0 or false.
 */
namespace BeardGame
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GameTypeDaoDiConfig")]
  public class GameTypeDaoDiConfig : global::ProtoBuf.IExtensible
  {
    private uint _AllRound;
    private bool _jiaMo;
    private ScoreCalculate _scoreMethod;
    private global::ProtoBuf.IExtension extensionObject;

    /// <summary>
    /// Unsigned varint: 8 encodes as one byte and 128 as two.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"AllRound", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint AllRound
    {
      get { return _AllRound; }
      set { _AllRound = value; }
    }

    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"jiaMo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool jiaMo
    {
      get { return _jiaMo; }
      set { _jiaMo = value; }
    }

    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"scoreMethod", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public ScoreCalculate scoreMethod
    {
      get { return _scoreMethod; }
      set { _scoreMethod = value; }
    }
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
