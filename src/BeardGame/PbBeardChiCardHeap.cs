/*
 * Protobuf-net types for chi card groups and the operate message that carries them.
 * PbBeardChiCardHeap holds three separate card lists, card0, card1 and card2, under tags 1 to 3.
 * BeardOperateMessage pairs a whoTurnChairID and an enSelectOperateValue with a list of these
 * heaps under tag 3. All lists are getter-only and filled in place, and decoding appends to
 * whatever they already hold.
 */
namespace BeardGame
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PbBeardChiCardHeap")]
  public class PbBeardChiCardHeap : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// The three lists are separate fields with no size tie between them; any of them may be empty,
    /// which writes nothing for its tag.
    /// </summary>
    private readonly global::System.Collections.Generic.List<PbBeardCard> _card0 = new global::System.Collections.Generic.List<PbBeardCard>();
    [global::ProtoBuf.ProtoMember(1, Name=@"card0", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<PbBeardCard> card0
    {
      get { return _card0; }
    }

    private readonly global::System.Collections.Generic.List<PbBeardCard> _card1 = new global::System.Collections.Generic.List<PbBeardCard>();
    [global::ProtoBuf.ProtoMember(2, Name=@"card1", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<PbBeardCard> card1
    {
      get { return _card1; }
    }

    private readonly global::System.Collections.Generic.List<PbBeardCard> _card2 = new global::System.Collections.Generic.List<PbBeardCard>();
    [global::ProtoBuf.ProtoMember(3, Name=@"card2", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<PbBeardCard> card2
    {
      get { return _card2; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

}

namespace BeardGame
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BeardOperateMessage")]
  public class BeardOperateMessage : global::ProtoBuf.IExtensible
  {
    private uint _whoTurnChairID;
    private uint _enSelectOperateValue;
    /// <summary>
    /// Each heap is written as its own nested tag-3 entry, so two heaps give two entries, in list
    /// order.
    /// </summary>
    private readonly global::System.Collections.Generic.List<PbBeardChiCardHeap> _chiCard = new global::System.Collections.Generic.List<PbBeardChiCardHeap>();
    private global::ProtoBuf.IExtension extensionObject;

    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"whoTurnChairID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint whoTurnChairID
    {
      get { return _whoTurnChairID; }
      set { _whoTurnChairID = value; }
    }

    /// <summary>
    /// A uint varint, written even when 0 because it is required.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"enSelectOperateValue", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint enSelectOperateValue
    {
      get { return _enSelectOperateValue; }
      set { _enSelectOperateValue = value; }
    }
    [global::ProtoBuf.ProtoMember(3, Name=@"chiCard", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<PbBeardChiCardHeap> chiCard
    {
      get { return _chiCard; }
    }
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
