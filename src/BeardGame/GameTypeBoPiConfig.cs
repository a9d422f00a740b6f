/*
 * Protobuf-net config holding one required signed int, terminateHuxi, under tag 1. It is written
 * even when 0 because it is required, and as a TwosComplement varint a negative value takes ten
 * bytes.
 */
namespace BeardGame
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GameTypeBoPiConfig")]
  public class GameTypeBoPiConfig : global::ProtoBuf.IExtensible
  {
    private int _terminateHuxi;
    private global::ProtoBuf.IExtension extensionObject;

    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"terminateHuxi", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int terminateHuxi
    {
      get { return _terminateHuxi; }
      set { _terminateHuxi = value; }
    }
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
