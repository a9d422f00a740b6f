/*
 * Protobuf-net reply with one required result code under tag 1, written as a varint even when it
 * is 0. An extension object keeps any fields this type does not declare.
 */
namespace BeardGame
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RoomSetConfigResponse")]
  public class RoomSetConfigResponse : global::ProtoBuf.IExtensible
  {
    private BeardCmdResult _result;
    private global::ProtoBuf.IExtension extensionObject;

    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public BeardCmdResult result
    {
      get { return _result; }
      set { _result = value; }
    }
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
