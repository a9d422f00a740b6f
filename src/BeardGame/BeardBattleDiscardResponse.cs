/*
 * Protobuf-net message with a player id, a canDiscard flag, an optional card, every player's
 * cards, an optional operate message, a result code and a lastOutPoker value. Required scalars are
 * written even when they hold their defaults. The optional card and operate are left off the wire
 * when null. The tags are 1 to 5, 8 and 10, and each value is matched on the wire by its tag
 * number, so existing numbers must stay as they are.
 */
namespace BeardGame
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BeardBattleDiscardResponse")]
  public class BeardBattleDiscardResponse : global::ProtoBuf.IExtensible
  {
    private ulong _playerId;
    private bool _canDiscard;
    private PbBeardCard _card;
    /// <summary>
    /// The list is readonly and has no setter, so callers fill it in place. Protobuf-net appends
    /// decoded entries to it, so decoding twice into the same instance merges both lists.
    /// </summary>
    private readonly global::System.Collections.Generic.List<BeardPlayerCard> _playersCard = new global::System.Collections.Generic.List<BeardPlayerCard>();
    private BeardOperateMessage _operate;
    private BeardCmdResult _result;
    private ulong _lastOutPoker;
    private global::ProtoBuf.IExtension extensionObject;

    /// <summary>
    /// TwosComplement on a ulong is a plain varint: an id of 300 takes two bytes and an id of 5
    /// takes one.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"playerId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public ulong playerId
    {
      get { return _playerId; }
      set { _playerId = value; }
    }

    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"canDiscard", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool canDiscard
    {
      get { return _canDiscard; }
      set { _canDiscard = value; }
    }

    /// <summary>
    /// Optional with a null default: when it is null nothing is written for tag 3, and a reader
    /// that gets no tag 3 sees null.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"card", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public PbBeardCard card
    {
      get { return _card; }
      set { _card = value; }
    }
    [global::ProtoBuf.ProtoMember(4, Name=@"playersCard", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<BeardPlayerCard> playersCard
    {
      get { return _playersCard; }
    }

    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"operate", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public BeardOperateMessage operate
    {
      get { return _operate; }
      set { _operate = value; }
    }

    [global::ProtoBuf.ProtoMember(8, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public BeardCmdResult result
    {
      get { return _result; }
      set { _result = value; }
    }

    [global::ProtoBuf.ProtoMember(10, IsRequired = true, Name=@"lastOutPoker", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public ulong lastOutPoker
    {
      get { return _lastOutPoker; }
      set { _lastOutPoker = value; }
    }

    /// <summary>
    /// Creates the extension store only when createIfMissing is true, so a message with no unknown
    /// fields carries none.
    /// </summary>
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
