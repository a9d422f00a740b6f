/*
 * Protobuf-net messages for an operate reply, a round-over summary and a ready request/response
 * pair. Each type is a plain data holder. Required scalars are written even at their defaults,
 * optional references are skipped when null, and repeated lists are filled in place. An optional
 * bool in the round-over message keeps "unset" apart from false through a nullable field. Each
 * type keeps wire fields it does not declare in its extension object.
 */
namespace BeardGame
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BeardPlayerOperateResponse")]
  public class BeardPlayerOperateResponse : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// A ulong varint, written even when 0 because it is required.
    /// </summary>
    private ulong _playerId;
    private bool _canOperate;
    private PlayerOperate _enOperateValue;
    /// <summary>
    /// Readonly list: callers add entries and decoding appends, so clear it before reusing an
    /// instance.
    /// </summary>
    private readonly global::System.Collections.Generic.List<BeardPlayerCard> _playersCard = new global::System.Collections.Generic.List<BeardPlayerCard>();
    private BeardOperateMessage _operate;
    private ulong _lastOutPoker;
    private global::ProtoBuf.IExtension extensionObject;

    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"playerId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public ulong playerId
    {
      get { return _playerId; }
      set { _playerId = value; }
    }

    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"canOperate", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool canOperate
    {
      get { return _canOperate; }
      set { _canOperate = value; }
    }

    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"enOperateValue", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public PlayerOperate enOperateValue
    {
      get { return _enOperateValue; }
      set { _enOperateValue = value; }
    }
    /// <summary>
    /// Declared before tag 4 but numbered 5; the tag, not the source order, decides how a value is
    /// matched on read.
    /// </summary>
    [global::ProtoBuf.ProtoMember(5, Name=@"playersCard", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<BeardPlayerCard> playersCard
    {
      get { return _playersCard; }
    }

    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"operate", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public BeardOperateMessage operate
    {
      get { return _operate; }
      set { _operate = value; }
    }

    /// <summary>
    /// Tag 7 here and tag 10 in the discard response; tag numbers belong to each message and need
    /// not agree across them.
    /// </summary>
    [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"lastOutPoker", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public ulong lastOutPoker
    {
      get { return _lastOutPoker; }
      set { _lastOutPoker = value; }
    }

    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

}

namespace BeardGame
{
  /// <summary>
  /// Round-over summary with currentRound and round, a room-over flag, a list of battle results, an
  /// optional record and an optional dissolve flag.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BeardBattleRoundOverResponse")]
  public class BeardBattleRoundOverResponse : global::ProtoBuf.IExtensible
  {
    private uint _currentRound;
    private uint _round;
    private bool _isBattleRoomOver;
    /// <summary>
    /// Each BeardBattleResult is written as its own nested message under tag 4, in list order; an
    /// empty list writes nothing.
    /// </summary>
    private readonly global::System.Collections.Generic.List<BeardBattleResult> _battleResults = new global::System.Collections.Generic.List<BeardBattleResult>();
    private BeardRoundRecord _record;
    private bool? _isPlayerDissolve;
    private global::ProtoBuf.IExtension extensionObject;

    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"currentRound", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint currentRound
    {
      get { return _currentRound; }
      set { _currentRound = value; }
    }

    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"round", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint round
    {
      get { return _round; }
      set { _round = value; }
    }

    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"isBattleRoomOver", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool isBattleRoomOver
    {
      get { return _isBattleRoomOver; }
      set { _isBattleRoomOver = value; }
    }
    [global::ProtoBuf.ProtoMember(4, Name=@"battleResults", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<BeardBattleResult> battleResults
    {
      get { return _battleResults; }
    }

    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"record", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public BeardRoundRecord record
    {
      get { return _record; }
      set { _record = value; }
    }

    /// <summary>
    /// Backed by a bool?, so an absent tag 6 reads as false through this getter while
    /// isPlayerDissolveSpecified still reports false.
    /// </summary>
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"isPlayerDissolve", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool isPlayerDissolve
    {
      get { return _isPlayerDissolve ?? default(bool); }
      set { _isPlayerDissolve = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool isPlayerDissolveSpecified
    {
      get { return _isPlayerDissolve != null; }
      // Setting it true on an unset flag stores false; setting it false drops the value so that
      // tag 6 is not written.
      set { if (value == (_isPlayerDissolve== null)) _isPlayerDissolve = value ? this.isPlayerDissolve : (bool?)null; }
    }
    /// <summary>
    /// Protobuf-net calls this by name, so tag 6 is written only when a value is set, even if that
    /// value is false.
    /// </summary>
    private bool ShouldSerializeisPlayerDissolve() { return isPlayerDissolveSpecified; }
    private void ResetisPlayerDissolve() { isPlayerDissolveSpecified = false; }

    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

}

namespace BeardGame
{
  /// <summary>
  /// Has no fields, so its encoded form is empty unless extension data was captured on read.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BeardBattleReadyRequest")]
  public class BeardBattleReadyRequest : global::ProtoBuf.IExtensible
  {
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Returns the extension store, creating it only when createIfMissing is true.
    /// </summary>
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

}

namespace BeardGame
{
  /// <summary>
  /// Ready response with a required result code and player id, both varints written even when 0.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BeardBattleReadyResponse")]
  public class BeardBattleReadyResponse : global::ProtoBuf.IExtensible
  {
    private BeardCmdResult _result;
    private ulong _playerId;
    private global::ProtoBuf.IExtension extensionObject;

    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public BeardCmdResult result
    {
      get { return _result; }
      set { _result = value; }
    }

    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"playerId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public ulong playerId
    {
      get { return _playerId; }
      set { _playerId = value; }
    }
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
