/*
 * Protobuf-net card types. PbBeardCardHeap is a repeated list of PbBeardCard. PbBeardCard is a
 * required color, number and identifying value. The heap's list is getter-only and filled in
 * place, and each card in it becomes a nested message under tag 1.
 */
namespace BeardGame
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PbBeardCardHeap")]
  public class PbBeardCardHeap : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// A repeated field of messages, so it is not packed: each card is written as its own
    /// length-prefixed tag-1 entry, and an empty heap writes nothing.
    /// </summary>
    private readonly global::System.Collections.Generic.List<PbBeardCard> _card = new global::System.Collections.Generic.List<PbBeardCard>();
    [global::ProtoBuf.ProtoMember(1, Name=@"card", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<PbBeardCard> card
    {
      get { return _card; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

}

namespace BeardGame
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PbBeardCard")]
  public class PbBeardCard : global::ProtoBuf.IExtensible
  {
    private PbBeardCardColor _color;
    private PbBeardCardNumber _number;
    private uint _identifying;
    private global::ProtoBuf.IExtension extensionObject;

    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"color", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public PbBeardCardColor color
    {
      get { return _color; }
      set { _color = value; }
    }

    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"number", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public PbBeardCardNumber number
    {
      get { return _number; }
      set { _number = value; }
    }

    /// <summary>
    /// Required uint varint, written even when 0.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"identifying", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint identifying
    {
      get { return _identifying; }
      set { _identifying = value; }
    }
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
