/*
 * Defines the protobuf-net message contracts for a SanGong card game: requests a client sends
 * (ready, add score, operator choices), the responses it gets back, pushes about other players,
 * and per-round result and record messages. Each class is a plain property bag that protobuf-net
 * fills or writes by field number, so the wire shape comes from the ProtoMember tags, not from
 * property names or declaration order. Optional scalars use a nullable backing field plus a
 * Specified flag and ShouldSerialize/Reset pair, repeated fields are get-only lists, and every
 * class keeps unknown fields through IExtensible. Nested types such as MushiOperatorPair,
 * MuShiRulePair and PokerCard are serialized as embedded messages.
 */
namespace SanGongGame
{

  /// <summary>
  /// Message that opens a battle round: it carries the banker, every player's cards, the round
  /// counters and an optional mushi operator pair, all under the contract name given here, which
  /// must match the name the other side uses.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SanGongBattleStartResponse")]
  public class SanGongBattleStartResponse : global::ProtoBuf.IExtensible
  {
    public SanGongBattleStartResponse() {}
    
    /// <summary>
    /// Backing fields hold plain defaults (0, empty list, null) until a setter or the deserializer
    /// assigns them, so a freshly constructed instance is already valid to serialize.
    /// </summary>
    private uint _banker;
    /// <summary>
    /// The list is created once and is readonly, so callers and protobuf-net add to it rather than
    /// replace it; deserializing into an instance that already holds cards appends the new entries
    /// after the old ones.
    /// </summary>
    private readonly global::System.Collections.Generic.List<SanGongPlayerCard> _playersCard = new global::System.Collections.Generic.List<SanGongPlayerCard>();
    private uint _currentRound;
    private uint _round;
    private MushiOperatorPair _mushiOperatorPair;
    /// <summary>
    /// IsRequired makes protobuf-net write this field even when it is 0, so a receiver always sees
    /// an explicit banker value instead of relying on the default.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"banker", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint banker
    {
      get { return _banker; }
      set { _banker = value; }
    }
    /// <summary>
    /// Repeated field: each element is written as its own tagged embedded message, and an empty
    /// list writes nothing for tag 2.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, Name=@"playersCard", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<SanGongPlayerCard> playersCard
    {
      get { return _playersCard; }
    }
  
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"currentRound", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint currentRound
    {
      get { return _currentRound; }
      set { _currentRound = value; }
    }
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"round", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint round
    {
      get { return _round; }
      set { _round = value; }
    }
    /// <summary>
    /// Optional embedded message: a null reference is left off the wire, and on read the property
    /// stays null when tag 5 is absent, so readers must null-check it.
    /// </summary>
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"mushiOperatorPair", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public MushiOperatorPair mushiOperatorPair
    {
      get { return _mushiOperatorPair; }
      set { _mushiOperatorPair = value; }
    }
    /// <summary>
    /// Storage for fields this contract does not know; protobuf-net keeps them here on read and
    /// writes them back out on write, so messages pass through unchanged even when a newer sender
    /// adds fields.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Explicit interface implementation; the helper returns the existing store, and creates one on
    /// demand only when createIfMissing is true, so instances with no unknown fields never allocate
    /// it.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Client request carrying the single add-score choice, sent as an enum value under tag 1.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PlayerAddScoreRequest")]
  public class PlayerAddScoreRequest : global::ProtoBuf.IExtensible
  {
    public PlayerAddScoreRequest() {}
    
    private enAddScoreNumber _addScore;
    /// <summary>
    /// TwosComplement sends the enum's numeric value as a plain varint; IsRequired keeps it on the
    /// wire even when it equals the zero member.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"addScore", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public enAddScoreNumber addScore
    {
      get { return _addScore; }
      set { _addScore = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Reply to an add-score request: a result code, the cards dealt, and an optional rule type and
  /// mushi rule pair.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PlayerAddScoreResponse")]
  public class PlayerAddScoreResponse : global::ProtoBuf.IExtensible
  {
    public PlayerAddScoreResponse() {}
    
    private SanGongCmdResult _result;
    private readonly global::System.Collections.Generic.List<global::VelbeRo.Protobuf.PokerCard> _cards = new global::System.Collections.Generic.List<global::VelbeRo.Protobuf.PokerCard>();
    /// <summary>
    /// Nullable backing lets the message tell "ruleType not sent" apart from "ruleType sent as the
    /// zero value", which a plain enum field could not.
    /// </summary>
    private PbSanGongRuleType? _ruleType;
    private MuShiRulePair _muShiRulePair;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public SanGongCmdResult result
    {
      get { return _result; }
      set { _result = value; }
    }
    [global::ProtoBuf.ProtoMember(2, Name=@"cards", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<global::VelbeRo.Protobuf.PokerCard> cards
    {
      get { return _cards; }
    }
  
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"ruleType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public PbSanGongRuleType ruleType
    {
      // When nothing was set or received the getter reports enPoint0, so callers that need to know
      // whether the value was really present must check ruleTypeSpecified instead.
      get { return _ruleType ?? PbSanGongRuleType.enPoint0; }
      set { _ruleType = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool ruleTypeSpecified
    {
      get { return _ruleType != null; }
      // Acts only when the flag changes: with _ruleType null, setting true stores the getter's
      // fallback, so the field becomes an explicit enPoint0; with a value stored, setting false
      // clears it to null. Setting the flag to its current state does nothing.
      set { if (value == (_ruleType == null)) _ruleType = value ? this.ruleType : (PbSanGongRuleType?)null; }
    }
    /// <summary>
    /// protobuf-net calls this by naming convention to decide whether to write tag 3, so an unset
    /// rule type is omitted entirely.
    /// </summary>
    private bool ShouldSerializeruleType() { return ruleTypeSpecified; }
    /// <summary>
    /// Also found by naming convention; it puts the field back to the not-sent state by routing
    /// through the Specified setter.
    /// </summary>
    private void ResetruleType() { ruleTypeSpecified = false; }
  
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"muShiRulePair", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public MuShiRulePair muShiRulePair
    {
      get { return _muShiRulePair; }
      set { _muShiRulePair = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Push telling the other players that a given chair has added a score; its tags start at 2, so
  /// anything a sender puts under tag 1 ends up in the extension store rather than in a property.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"OtherPlayerAddScorePush")]
  public class OtherPlayerAddScorePush : global::ProtoBuf.IExtensible
  {
    public OtherPlayerAddScorePush() {}
    
    private uint _playerChairID;
    private enAddScoreNumber _addScore;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"playerChairID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint playerChairID
    {
      get { return _playerChairID; }
      set { _playerChairID = value; }
    }
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"addScore", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public enAddScoreNumber addScore
    {
      get { return _addScore; }
      set { _addScore = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Push sent once the mushi add-score phase has finished, carrying the operator pair as a
  /// required embedded message under tag 1.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MushiAllAddScoreFinishPush")]
  public class MushiAllAddScoreFinishPush : global::ProtoBuf.IExtensible
  {
    public MushiAllAddScoreFinishPush() {}
    
    private MushiOperatorPair _mushiOperatorPair;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"mushiOperatorPair", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public MushiOperatorPair mushiOperatorPair
    {
      get { return _mushiOperatorPair; }
      set { _mushiOperatorPair = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Push carrying the banker's cards and the rule type for them.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BankerPokerCardPush")]
  public class BankerPokerCardPush : global::ProtoBuf.IExtensible
  {
    public BankerPokerCardPush() {}
    
    /// <summary>
    /// Unlike the responses above, ruleType here is a plain enum marked IsRequired, so it is always
    /// written, including as the zero value, and has no Specified flag.
    /// </summary>
    private PbSanGongRuleType _ruleType;
    private readonly global::System.Collections.Generic.List<global::VelbeRo.Protobuf.PokerCard> _cards = new global::System.Collections.Generic.List<global::VelbeRo.Protobuf.PokerCard>();
    [global::ProtoBuf.ProtoMember(1, Name=@"cards", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<global::VelbeRo.Protobuf.PokerCard> cards
    {
      get { return _cards; }
    }
  
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"ruleType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public PbSanGongRuleType ruleType
    {
      get { return _ruleType; }
      set { _ruleType = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Client request carrying one SanGong operator choice.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SanGongOperatorRequest")]
  public class SanGongOperatorRequest : global::ProtoBuf.IExtensible
  {
    public SanGongOperatorRequest() {}
    
    private enSanGongOperator _sanGongOperator;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"sanGongOperator", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public enSanGongOperator sanGongOperator
    {
      get { return _sanGongOperator; }
      set { _sanGongOperator = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Reply to an operator request: the result code, optionally the acting chair, the cards, an
  /// optional rule type, and the operator that was applied.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SanGongOperatorResponse")]
  public class SanGongOperatorResponse : global::ProtoBuf.IExtensible
  {
    public SanGongOperatorResponse() {}
    
    private SanGongCmdResult _result;
    /// <summary>
    /// Optional chair id; null means tag 2 was not sent.
    /// </summary>
    private uint? _playerChairID;
    private readonly global::System.Collections.Generic.List<global::VelbeRo.Protobuf.PokerCard> _cards = new global::System.Collections.Generic.List<global::VelbeRo.Protobuf.PokerCard>();
    private PbSanGongRuleType? _ruleType;
    private enSanGongOperator _sanGongOperator;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public SanGongCmdResult result
    {
      get { return _result; }
      set { _result = value; }
    }
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"playerChairID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint playerChairID
    {
      // Absent and an explicit 0 both read back as 0 through this getter; only
      // playerChairIDSpecified tells the two apart.
      get { return _playerChairID ?? default(uint); }
      set { _playerChairID = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool playerChairIDSpecified
    {
      get { return _playerChairID != null; }
      // Same presence toggle as for the rule type: setting true on an absent value stores 0,
      // setting false drops any stored chair id back to null.
      set { if (value == (_playerChairID == null)) _playerChairID = value ? this.playerChairID : (uint?)null; }
    }
    private bool ShouldSerializeplayerChairID() { return playerChairIDSpecified; }
    private void ResetplayerChairID() { playerChairIDSpecified = false; }
  
    [global::ProtoBuf.ProtoMember(3, Name=@"cards", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<global::VelbeRo.Protobuf.PokerCard> cards
    {
      get { return _cards; }
    }
  
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"ruleType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public PbSanGongRuleType ruleType
    {
      get { return _ruleType ?? PbSanGongRuleType.enPoint0; }
      set { _ruleType = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool ruleTypeSpecified
    {
      get { return _ruleType != null; }
      set { if (value == (_ruleType == null)) _ruleType = value ? this.ruleType : (PbSanGongRuleType?)null; }
    }
    private bool ShouldSerializeruleType() { return ruleTypeSpecified; }
    private void ResetruleType() { ruleTypeSpecified = false; }
  
    /// <summary>
    /// The operator is always written, even in a reply whose optional chair or rule type fields are
    /// missing.
    /// </summary>
    [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"sanGongOperator", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public enSanGongOperator sanGongOperator
    {
      get { return _sanGongOperator; }
      set { _sanGongOperator = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Client request carrying one mushi operator choice under tag 1.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MuShiOperatorRequest")]
  public class MuShiOperatorRequest : global::ProtoBuf.IExtensible
  {
    public MuShiOperatorRequest() {}
    
    private enMuShiOperator _enMuShiSelect;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"enMuShiSelect", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public enMuShiOperator enMuShiSelect
    {
      get { return _enMuShiSelect; }
      set { _enMuShiSelect = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Reply to a mushi operator request; unlike SanGongOperatorResponse, the operator chair,
  /// selection and operator pair are all IsRequired here, so they are always written, while the
  /// mushi rule pair stays optional.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MuShiOperatorResponse")]
  public class MuShiOperatorResponse : global::ProtoBuf.IExtensible
  {
    public MuShiOperatorResponse() {}
    
    private SanGongCmdResult _result;
    /// <summary>
    /// Chair ids in these messages are uint, while the player id fields elsewhere are ulong; the
    /// two are separate identifiers and are not converted into each other here.
    /// </summary>
    private uint _operatorChairID;
    private readonly global::System.Collections.Generic.List<global::VelbeRo.Protobuf.PokerCard> _cards = new global::System.Collections.Generic.List<global::VelbeRo.Protobuf.PokerCard>();
    private enMuShiOperator _enMuShiSelect;
    private MushiOperatorPair _mushiOperatorPair;
    private MuShiRulePair _muShiRulePair;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public SanGongCmdResult result
    {
      get { return _result; }
      set { _result = value; }
    }
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"operatorChairID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint operatorChairID
    {
      get { return _operatorChairID; }
      set { _operatorChairID = value; }
    }
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"enMuShiSelect", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public enMuShiOperator enMuShiSelect
    {
      get { return _enMuShiSelect; }
      set { _enMuShiSelect = value; }
    }
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"mushiOperatorPair", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public MushiOperatorPair mushiOperatorPair
    {
      get { return _mushiOperatorPair; }
      set { _mushiOperatorPair = value; }
    }
    /// <summary>
    /// The cards list sits at tag 5 in this message, after the required fields, while other
    /// messages put it at tag 2 or 3; each message's tags stand on their own.
    /// </summary>
    [global::ProtoBuf.ProtoMember(5, Name=@"cards", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<global::VelbeRo.Protobuf.PokerCard> cards
    {
      get { return _cards; }
    }
  
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"muShiRulePair", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public MuShiRulePair muShiRulePair
    {
      get { return _muShiRulePair; }
      set { _muShiRulePair = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Summary of one finished round: the round counters, one battle result per entry, and an
  /// optional banker chair.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RoundBattleResult")]
  public class RoundBattleResult : global::ProtoBuf.IExtensible
  {
    public RoundBattleResult() {}
    
    private uint _currentRound;
    private uint _round;
    private readonly global::System.Collections.Generic.List<SanGongBattleResult> _battleResults = new global::System.Collections.Generic.List<SanGongBattleResult>();
    /// <summary>
    /// Nullable so the message can omit the banker chair; the getter falls back to 0 when it is
    /// absent.
    /// </summary>
    private uint? _bankerChairID;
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
    /// <summary>
    /// Results are appended in wire order; the message itself does not sort or de-duplicate them.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, Name=@"battleResults", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<SanGongBattleResult> battleResults
    {
      get { return _battleResults; }
    }
  
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"bankerChairID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint bankerChairID
    {
      get { return _bankerChairID ?? default(uint); }
      set { _bankerChairID = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool bankerChairIDSpecified
    {
      get { return _bankerChairID != null; }
      // Toggle for presence: setting true when no chair was set stores 0 explicitly, and setting
      // false removes it so ShouldSerializebankerChairID skips tag 4.
      set { if (value == (_bankerChairID == null)) _bankerChairID = value ? this.bankerChairID : (uint?)null; }
    }
    private bool ShouldSerializebankerChairID() { return bankerChairIDSpecified; }
    private void ResetbankerChairID() { bankerChairIDSpecified = false; }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Sent when a round ends: a flag for whether the whole battle room is over, plus the round
  /// summary as an embedded message.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SanGongBattleRoundOverResponse")]
  public class SanGongBattleRoundOverResponse : global::ProtoBuf.IExtensible
  {
    public SanGongBattleRoundOverResponse() {}
    
    private bool _isBattleRoomOver;
    private RoundBattleResult _roundResult;
    /// <summary>
    /// A bool is written as a varint 0 or 1, and IsRequired keeps the false case on the wire too.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"isBattleRoomOver", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool isBattleRoomOver
    {
      get { return _isBattleRoomOver; }
      set { _isBattleRoomOver = value; }
    }
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"roundResult", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public RoundBattleResult roundResult
    {
      get { return _roundResult; }
      set { _roundResult = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Ready request with no fields of its own; a fresh instance serializes to an empty payload,
  /// apart from any unknown fields held in the extension store.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SanGongBattleReadyRequest")]
  public class SanGongBattleReadyRequest : global::ProtoBuf.IExtensible
  {
    public SanGongBattleReadyRequest() {}
    
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Reply to a ready request, naming the player by a 64-bit id together with the result code.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SanGongBattleReadyResponse")]
  public class SanGongBattleReadyResponse : global::ProtoBuf.IExtensible
  {
    public SanGongBattleReadyResponse() {}
    
    private SanGongCmdResult _result;
    private ulong _playerId;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public SanGongCmdResult result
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
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Per-player details of one round: cards, rule type, mushi rule pair, score, counters for kings
  /// and wins, and the optional add-score choice and rule multiplier.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SanGongPlayerRoundInfo")]
  public class SanGongPlayerRoundInfo : global::ProtoBuf.IExtensible
  {
    public SanGongPlayerRoundInfo() {}
    
    private ulong _playerId;
    private readonly global::System.Collections.Generic.List<global::VelbeRo.Protobuf.PokerCard> _cards = new global::System.Collections.Generic.List<global::VelbeRo.Protobuf.PokerCard>();
    private PbSanGongRuleType? _sanGongRuleType;
    private MuShiRulePair _muShiRulePair;
    /// <summary>
    /// Signed score written as a TwosComplement varint: positive values stay short, but any
    /// negative score, for example -5, takes the full ten bytes on the wire because it is
    /// sign-extended to 64 bits.
    /// </summary>
    private int _score;
    private uint _kingTimes;
    private uint _victoryTimes;
    private enAddScoreNumber? _addScore;
    private uint? _ruleTimes;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"playerId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public ulong playerId
    {
      get { return _playerId; }
      set { _playerId = value; }
    }
    [global::ProtoBuf.ProtoMember(2, Name=@"cards", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<global::VelbeRo.Protobuf.PokerCard> cards
    {
      get { return _cards; }
    }
  
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"sanGongRuleType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public PbSanGongRuleType sanGongRuleType
    {
      // Reads enPoint0 when no rule type was sent, the same fallback used in the responses.
      get { return _sanGongRuleType ?? PbSanGongRuleType.enPoint0; }
      set { _sanGongRuleType = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool sanGongRuleTypeSpecified
    {
      get { return _sanGongRuleType != null; }
      set { if (value == (_sanGongRuleType == null)) _sanGongRuleType = value ? this.sanGongRuleType : (PbSanGongRuleType?)null; }
    }
    private bool ShouldSerializesanGongRuleType() { return sanGongRuleTypeSpecified; }
    private void ResetsanGongRuleType() { sanGongRuleTypeSpecified = false; }
  
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"muShiRulePair", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public MuShiRulePair muShiRulePair
    {
      get { return _muShiRulePair; }
      set { _muShiRulePair = value; }
    }
    [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int score
    {
      get { return _score; }
      set { _score = value; }
    }
    [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"kingTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint kingTimes
    {
      get { return _kingTimes; }
      set { _kingTimes = value; }
    }
    [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"victoryTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint victoryTimes
    {
      get { return _victoryTimes; }
      set { _victoryTimes = value; }
    }
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"addScore", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public enAddScoreNumber addScore
    {
      // Falls back to SCORE_0 when no add-score choice was recorded; addScoreSpecified tells a
      // real SCORE_0 from an absent one.
      get { return _addScore ?? enAddScoreNumber.SCORE_0; }
      set { _addScore = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool addScoreSpecified
    {
      get { return _addScore != null; }
      set { if (value == (_addScore == null)) _addScore = value ? this.addScore : (enAddScoreNumber?)null; }
    }
    private bool ShouldSerializeaddScore() { return addScoreSpecified; }
    private void ResetaddScore() { addScoreSpecified = false; }
  
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"ruleTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint ruleTimes
    {
      // Optional multiplier that reads 0 when absent; ShouldSerializeruleTimes leaves tag 9 off
      // the wire unless a value was set.
      get { return _ruleTimes ?? default(uint); }
      set { _ruleTimes = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool ruleTimesSpecified
    {
      get { return _ruleTimes != null; }
      set { if (value == (_ruleTimes == null)) _ruleTimes = value ? this.ruleTimes : (uint?)null; }
    }
    private bool ShouldSerializeruleTimes() { return ruleTimesSpecified; }
    private void ResetruleTimes() { ruleTimesSpecified = false; }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Record of one round for history: the banker's player id and one info entry per player.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SanGongRoundRecord")]
  public class SanGongRoundRecord : global::ProtoBuf.IExtensible
  {
    public SanGongRoundRecord() {}
    
    private ulong _wBankerPlayerId;
    private readonly global::System.Collections.Generic.List<SanGongPlayerRoundInfo> _info = new global::System.Collections.Generic.List<SanGongPlayerRoundInfo>();
    /// <summary>
    /// Tag 2 is declared before tag 1 here; protobuf-net identifies fields by number, so
    /// declaration order changes nothing on the wire.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"wBankerPlayerId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public ulong wBankerPlayerId
    {
      get { return _wBankerPlayerId; }
      set { _wBankerPlayerId = value; }
    }
    /// <summary>
    /// Each player's info is an embedded SanGongPlayerRoundInfo; since the list is readonly, a
    /// record reused for another round keeps its old entries unless they are cleared first.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, Name=@"info", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<SanGongPlayerRoundInfo> info
    {
      get { return _info; }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
