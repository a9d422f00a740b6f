/*
 * Protobuf-net request wrapping one required GameConfigInfo as a nested message under tag 1. The
 * config's own optional daoDi and bopi parts travel inside it, and unknown fields are kept in the
 * extension object.
 */
namespace BeardGame
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RoomSetConfigRequest")]
  public class RoomSetConfigRequest : global::ProtoBuf.IExtensible
  {
    private GameConfigInfo _gameConfigInfo;
    private global::ProtoBuf.IExtension extensionObject;

    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"gameConfigInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public GameConfigInfo gameConfigInfo
    {
      get { return _gameConfigInfo; }
      set { _gameConfigInfo = value; }
    }
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
