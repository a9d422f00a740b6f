/*
 * Protobuf-net game configuration: a required type plus optional daoDi and bopi sub-messages, each
 * written only when non-null. The class itself sets no link between the type value and which
 * sub-message is filled, so both, one or neither may be present.
 */
namespace BeardGame
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GameConfigInfo")]
  public class GameConfigInfo : global::ProtoBuf.IExtensible
  {
    private GameType _type;
    private GameTypeDaoDiConfig _daoDi;
    private GameTypeBoPiConfig _bopi;
    private global::ProtoBuf.IExtension extensionObject;

    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public GameType type
    {
      get { return _type; }
      set { _type = value; }
    }

    /// <summary>
    /// Nested message under tag 2; null is skipped on write and stays null on read when tag 2 is
    /// absent.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"daoDi", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public GameTypeDaoDiConfig daoDi
    {
      get { return _daoDi; }
      set { _daoDi = value; }
    }

    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"bopi", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public GameTypeBoPiConfig bopi
    {
      get { return _bopi; }
      set { _bopi = value; }
    }
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
