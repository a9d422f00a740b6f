/*
 * Protobuf-net message with a banker value, a list of player cards and a bottom card count. The
 * banker and the count are required varints, written even when 0. The card list is repeated under
 * tag 4 and may be empty, which puts nothing on the wire for it.
 */
namespace BeardGame
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BeardBattleStartResponse")]
  public class BeardBattleStartResponse : global::ProtoBuf.IExtensible
  {
    private uint _banker;
    /// <summary>
    /// Getter-only list filled in place by callers; decoding appends to whatever it already holds.
    /// </summary>
    private readonly global::System.Collections.Generic.List<BeardPlayerCard> _playersCard = new global::System.Collections.Generic.List<BeardPlayerCard>();
    private uint _bottomCardCount;
    private global::ProtoBuf.IExtension extensionObject;

    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"banker", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint banker
    {
      get { return _banker; }
      set { _banker = value; }
    }
    [global::ProtoBuf.ProtoMember(4, Name=@"playersCard", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<BeardPlayerCard> playersCard
    {
      get { return _playersCard; }
    }

    [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"bottomCardCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint bottomCardCount
    {
      get { return _bottomCardCount; }
      set { _bottomCardCount = value; }
    }

    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

}
