/*
 * Protobuf-net message holding one card under tag 1, marked required. Fields read from the wire
 * that this type does not declare are kept in the extension object, so a decode and re-encode does
 * not drop them.
 */
namespace BeardGame
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BeardBattleDiscardRequest")]
  public class BeardBattleDiscardRequest : global::ProtoBuf.IExtensible
  {
    private PbBeardCard _card;
    private global::ProtoBuf.IExtension extensionObject;

    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"card", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public PbBeardCard card
    {
      get { return _card; }
      set { _card = value; }
    }
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
