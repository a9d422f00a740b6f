/*
 * Protobuf-net push message with a card, a giveChairID and a bottom card count, all required. The
 * card is a nested PbBeardCard message under tag 1, and the two uints are varints written even
 * when 0.
 */
namespace BeardGame
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PushQiPai")]
  public class PushQiPai : global::ProtoBuf.IExtensible
  {
    private PbBeardCard _card;
    private uint _giveChairID;
    private uint _bottomCardCount;
    private global::ProtoBuf.IExtension extensionObject;

    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"card", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public PbBeardCard card
    {
      get { return _card; }
      set { _card = value; }
    }

    /// <summary>
    /// A uint chair ID, encoded the same way as the chair IDs in BeardOperateMessage and
    /// BeardBattleResult.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"giveChairID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint giveChairID
    {
      get { return _giveChairID; }
      set { _giveChairID = value; }
    }

    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"bottomCardCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint bottomCardCount
    {
      get { return _bottomCardCount; }
      set { _bottomCardCount = value; }
    }
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
