/*
 * Declares the protocol-buffer messages of the game, mapped with protobuf-net attributes: room
 * configuration and its set request and response, a status-select request and response, a scene
 * snapshot, and per-chair cards and battle results. Messages nest by reference, so GameConfigInfo
 * travels in both RoomSetConfigRequest and SanGongGameSceneInfo, and MuShiRulePair in both
 * SanGongPlayerCard and SanGongBattleResult. Optional scalars keep a nullable backing field behind
 * a non-null property with a fixed fallback, plus a Specified flag and ShouldSerialize and Reset
 * methods, so absence stays distinguishable from a default. Repeated fields are read-only lists
 * created with each object, never null.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace SanGongGame
{
    /// <summary>
    /// Cards held by one chair, with an optional rule type and an optional MuShiRulePair;
    /// SanGongGameSceneInfo carries these in its playersCard list.
    /// </summary>
    [ProtoContract(Name = @"SanGongPlayerCard")]
    [Serializable]
    public class SanGongPlayerCard : IExtensible
    {
        private uint _playerChairID;
        /// <summary>
        /// Null means the field was never set, or was read from a message without tag 4; the public
        /// property hides this by falling back to enPoint0.
        /// </summary>
        private PbSanGongRuleType? _ruleType;
        /// <summary>
        /// Created here and read-only, so cards is never null; protobuf-net adds decoded items into
        /// this existing list, so deserializing into an object that already holds cards appends to
        /// them rather than replacing them.
        /// </summary>
        private readonly List<VelbeRo.Protobuf.PokerCard> _cards = new List<VelbeRo.Protobuf.PokerCard>();
        /// <summary>
        /// Null means absent, and a null pair is not written.
        /// </summary>
        private MuShiRulePair _muShiRulePair = null;
        /// <summary>
        /// Keeps fields read from the wire whose tags this class does not map, so they are written
        /// back out on the next serialization; created on first use through
        /// Extensible.GetExtensionObject.
        /// </summary>
        private IExtension extensionObject;

        /// <summary>
        /// The parameterless constructor lets the serializer create the instance before it assigns
        /// fields.
        /// </summary>
        public SanGongPlayerCard() { }

        /// <summary>
        /// IsRequired makes the serializer write this tag even when the value is 0; TwosComplement
        /// on a uint is a plain varint, so chair 3 becomes the tag byte 0x08 followed by 0x03.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name = @"playerChairID", DataFormat = DataFormat.TwosComplement)]
        public uint playerChairID
        {
            get { return _playerChairID; }
            set { _playerChairID = value; }
        }

        /// <summary>
        /// Each PokerCard is written as its own length-delimited entry under tag 3, and an empty
        /// list writes nothing; with no setter, callers fill it through Add or AddRange.
        /// </summary>
        [ProtoMember(3, IsRequired = false, Name = @"cards", DataFormat = DataFormat.Default)]
        public List<VelbeRo.Protobuf.PokerCard> cards
        {
            get { return _cards; }
        }

        [ProtoMember(4, IsRequired = false, Name = @"ruleType", DataFormat = DataFormat.TwosComplement)]
        public PbSanGongRuleType ruleType
        {
            // An unset value reads as enPoint0, so the getter alone cannot separate an unset rule
            // type from an explicit enPoint0; ruleTypeSpecified can.
            get { return _ruleType ?? PbSanGongRuleType.enPoint0; }
            set { _ruleType = value; }
        }
        /// <summary>
        /// XmlIgnore keeps the flag from becoming its own XML element and Browsable(false) hides it
        /// from property grids; XmlSerializer reads a public bool named after a member plus
        /// Specified as the switch for writing that member.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore]
        [Browsable(false)]
        public bool ruleTypeSpecified
        {
            get { return _ruleType != null; }
            set
            {
                // Acts only when the request differs from the current state: true on an unset
                // field stores the getter's fallback, enPoint0, making it present; false on a set
                // field clears it to null; a call matching the current state does nothing.
                if (value == (_ruleType == null)) _ruleType = value ? ruleType : (PbSanGongRuleType?)null;
            }
        }

        /// <summary>
        /// Found by protobuf-net through its ShouldSerialize naming convention and used to decide
        /// whether tag 4 is written, so an unset rule type stays off the wire.
        /// </summary>
        private bool ShouldSerializeruleType() { return ruleTypeSpecified; }
        /// <summary>
        /// Follows the component-model Reset naming convention and returns the field to absent.
        /// </summary>
        private void ResetruleType() { ruleTypeSpecified = false; }

        /// <summary>
        /// DefaultValue(null) marks null as the default, so an absent pair is skipped; a present
        /// one is nested as a length-delimited sub-message under tag 5.
        /// </summary>
        [ProtoMember(5, IsRequired = false, Name = @"muShiRulePair", DataFormat = DataFormat.Default)]
        [DefaultValue(null)]
        public MuShiRulePair muShiRulePair
        {
            get { return _muShiRulePair; }
            set { _muShiRulePair = value; }
        }


        /// <summary>
        /// Explicit IExtensible member: with createIfMissing true the store is created on first
        /// call, otherwise whatever is already held is returned, which may be null.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// One chair's add-score entry; SanGongGameSceneInfo keeps a list of them under tag 8.
    /// </summary>
    [ProtoContract(Name = @"PlayerAddScoreItem")]
    [Serializable]
    public class PlayerAddScoreItem : IExtensible
    {
        private uint _playerChairID;
        private enAddScoreNumber _addScore;
        private IExtension extensionObject;

        public PlayerAddScoreItem() { }

        [ProtoMember(1, IsRequired = true, Name = @"playerChairID", DataFormat = DataFormat.TwosComplement)]
        public uint playerChairID
        {
            get { return _playerChairID; }
            set { _playerChairID = value; }
        }

        /// <summary>
        /// The enum is written as its underlying integer in varint form, and because the tag is
        /// required it is written even when that integer is zero.
        /// </summary>
        [ProtoMember(2, IsRequired = true, Name = @"addScore", DataFormat = DataFormat.TwosComplement)]
        public enAddScoreNumber addScore
        {
            get { return _addScore; }
            set { _addScore = value; }
        }


        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Snapshot of a game: the configuration, two round counters, an optional banker, an optional
    /// mushi turn pair, and per-player lists of add scores, score info, cards and round results.
    /// </summary>
    [ProtoContract(Name = @"SanGongGameSceneInfo")]
    [Serializable]
    public class SanGongGameSceneInfo : IExtensible
    {
        /// <summary>
        /// Required, nested as a length-delimited sub-message under tag 1.
        /// </summary>
        private GameConfigInfo _gameConfigInfo;

        /// <summary>
        /// currentRound and round are independent required fields; nothing in this class checks
        /// that one stays within the other.
        /// </summary>
        private uint _currentRound;

        private uint _round;

        /// <summary>
        /// Nullable so that a banker that was never sent can be told apart from a banker value of
        /// 0; read bankerSpecified, not banker, to know whether one was sent.
        /// </summary>
        private uint? _banker;

        private readonly List<PlayerAddScoreItem> _addScore = new List<PlayerAddScoreItem>();

        private readonly List<VelbeRo.Protobuf.PlayerScoreInfo> _playerScoreInfo = new List<VelbeRo.Protobuf.PlayerScoreInfo>();

        private readonly List<SanGongPlayerCard> _playersCard = new List<SanGongPlayerCard>();

        private MushiOperatorPair _mushiOperatorPair = null;

        private readonly List<RoundBattleResult> _roundResult = new List<RoundBattleResult>();

        private IExtension extensionObject;

        public SanGongGameSceneInfo() {}

        [ProtoMember(1, IsRequired = true, Name = @"gameConfigInfo", DataFormat = DataFormat.Default)]
        public GameConfigInfo gameConfigInfo
        {
            get { return _gameConfigInfo; }
            set { _gameConfigInfo = value; }
        }

        [ProtoMember(2, IsRequired = true, Name = @"currentRound", DataFormat = DataFormat.TwosComplement)]
        public uint currentRound
        {
            get { return _currentRound; }
            set { _currentRound = value; }
        }

        [ProtoMember(3, IsRequired = true, Name = @"round", DataFormat = DataFormat.TwosComplement)]
        public uint round
        {
            get { return _round; }
            set { _round = value; }
        }

        [ProtoMember(4, IsRequired = false, Name = @"banker", DataFormat = DataFormat.TwosComplement)]
        public uint banker
        {
            get { return _banker ?? default(uint); }
            set { _banker = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [Browsable(false)]
        public bool bankerSpecified
        {
            get { return _banker != null; }
            set
            {
                // On an unset banker, true stores 0 and marks it present; on a set banker, false
                // clears it back to absent.
                if (value == (_banker == null)) _banker = value ? banker : (uint?)null;
            }
        }
        private bool ShouldSerializebanker() { return bankerSpecified; }
        private void Resetbanker() { bankerSpecified = false; }

        /// <summary>
        /// Skipped on the wire when null, as DefaultValue(null) declares.
        /// </summary>
        [ProtoMember(5, IsRequired = false, Name = @"mushiOperatorPair", DataFormat = DataFormat.Default)]
        [DefaultValue(null)]
        public MushiOperatorPair mushiOperatorPair
        {
            get { return _mushiOperatorPair; }
            set { _mushiOperatorPair = value; }
        }

        /// <summary>
        /// Tags 8 to 11 are repeated sub-message fields: each item becomes one length-delimited
        /// entry, and list order survives a round trip.
        /// </summary>
        [ProtoMember(8, IsRequired = false, Name = @"addScore", DataFormat = DataFormat.Default)]
        public List<PlayerAddScoreItem> addScore
        {
            get { return _addScore; }
        }

        [ProtoMember(9, IsRequired = false, Name = @"playerScoreInfo", DataFormat = DataFormat.Default)]
        public List<VelbeRo.Protobuf.PlayerScoreInfo> playerScoreInfo
        {
            get { return _playerScoreInfo; }
        }

        [ProtoMember(10, IsRequired = false, Name = @"playersCard", DataFormat = DataFormat.Default)]
        public List<SanGongPlayerCard> playersCard
        {
            get { return _playersCard; }
        }

        [ProtoMember(11, IsRequired = false, Name = @"roundResult", DataFormat = DataFormat.Default)]
        public List<RoundBattleResult> roundResult
        {
            get { return _roundResult; }
        }
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Both fields are required, so a false flag and a zero status are still sent.
    /// </summary>
    [ProtoContract(Name = @"SanGongGameStatusSelectRequest")]
    [Serializable]
    public class SanGongGameStatusSelectRequest : IExtensible
    {
        private SanGongGameStatus _currentGameStatus;
        private bool _bSelectRoomStatus;
        private IExtension extensionObject;

        public SanGongGameStatusSelectRequest() { }

        [ProtoMember(1, IsRequired = true, Name = @"currentGameStatus", DataFormat = DataFormat.TwosComplement)]
        public SanGongGameStatus currentGameStatus
        {
            get { return _currentGameStatus; }
            set { _currentGameStatus = value; }
        }

        /// <summary>
        /// A bool with DataFormat.Default goes out as a varint of 0 or 1.
        /// </summary>
        [ProtoMember(2, IsRequired = true, Name = @"bSelectRoomStatus", DataFormat = DataFormat.Default)]
        public bool bSelectRoomStatus
        {
            get { return _bSelectRoomStatus; }
            set { _bSelectRoomStatus = value; }
        }


        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Carries a result code, a 64-bit player id, a room-status flag and an optional banker.
    /// </summary>
    [ProtoContract(Name = @"SanGongGameStatusSelectResponse")]
    [Serializable]
    public class SanGongGameStatusSelectResponse : IExtensible
    {
        private SanGongCmdResult _result;
        private ulong _playerId;

        private bool _bSelectRoomStatus;

        private uint? _banker;

        private IExtension extensionObject;

        public SanGongGameStatusSelectResponse() { }

        [ProtoMember(1, IsRequired = true, Name = @"result", DataFormat = DataFormat.TwosComplement)]
        public SanGongCmdResult result
        {
            get { return _result; }
            set { _result = value; }
        }

        /// <summary>
        /// A ulong in TwosComplement is a varint: small ids take few bytes, while values near the
        /// top of the range take ten.
        /// </summary>
        [ProtoMember(2, IsRequired = true, Name = @"playerId", DataFormat = DataFormat.TwosComplement)]
        public ulong playerId
        {
            get { return _playerId; }
            set { _playerId = value; }
        }

        [ProtoMember(3, IsRequired = true, Name = @"bSelectRoomStatus", DataFormat = DataFormat.Default)]
        public bool bSelectRoomStatus
        {
            get { return _bSelectRoomStatus; }
            set { _bSelectRoomStatus = value; }
        }

        [ProtoMember(4, IsRequired = false, Name = @"banker", DataFormat = DataFormat.TwosComplement)]
        public uint banker
        {
            // Falls back to 0 when unset, as in SanGongGameSceneInfo, so check bankerSpecified
            // before relying on it.
            get { return _banker ?? default(uint); }
            set { _banker = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [Browsable(false)]
        public bool bankerSpecified
        {
            get { return _banker != null; }
            set
            {
                if (value == (_banker == null)) _banker = value ? banker : (uint?)null;
            }
        }
        private bool ShouldSerializebanker() { return bankerSpecified; }
        private void Resetbanker() { bankerSpecified = false; }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Pairs a chair index with an operator value; both tags are required and always written.
    /// </summary>
    [ProtoContract(Name = @"MushiOperatorPair")]
    [Serializable]
    public class MushiOperatorPair : IExtensible
    {
        private uint _whoTurnChairID;
        private uint _operatorValue;
        private IExtension extensionObject;

        public MushiOperatorPair() { }

        [ProtoMember(1, IsRequired = true, Name = @"whoTurnChairID", DataFormat = DataFormat.TwosComplement)]
        public uint whoTurnChairID
        {
            get { return _whoTurnChairID; }
            set { _whoTurnChairID = value; }
        }

        [ProtoMember(2, IsRequired = true, Name = @"operatorValue", DataFormat = DataFormat.TwosComplement)]
        public uint operatorValue
        {
            get { return _operatorValue; }
            set { _operatorValue = value; }
        }


        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Groups a PbMuShiRuleType, a PbMuShiRuleDecorate and a times count, all required.
    /// </summary>
    [ProtoContract(Name = @"MuShiRulePair")]
    [Serializable]
    public class MuShiRulePair : IExtensible
    {

        private PbMuShiRuleType _ruleType;

        private PbMuShiRuleDecorate _ruleDecorate;

        private uint _ruleTimes;
        private IExtension extensionObject;

        public MuShiRulePair() { }

        [ProtoMember(1, IsRequired = true, Name = @"ruleType", DataFormat = DataFormat.TwosComplement)]
        public PbMuShiRuleType ruleType
        {
            get { return _ruleType; }
            set { _ruleType = value; }
        }

        [ProtoMember(2, IsRequired = true, Name = @"ruleDecorate", DataFormat = DataFormat.TwosComplement)]
        public PbMuShiRuleDecorate ruleDecorate
        {
            get { return _ruleDecorate; }
            set { _ruleDecorate = value; }
        }

        /// <summary>
        /// Separate from SanGongBattleResult.ruleTimes, which is its own optional field under tag
        /// 10; this code does not keep the two in step.
        /// </summary>
        [ProtoMember(3, IsRequired = true, Name = @"ruleTimes", DataFormat = DataFormat.TwosComplement)]
        public uint ruleTimes
        {
            get { return _ruleTimes; }
            set { _ruleTimes = value; }
        }


        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Three required enums and one optional ghost setting.
    /// </summary>
    [ProtoContract(Name = @"GameConfigInfo")]
    [Serializable]
    public class GameConfigInfo : IExtensible
    {
        private enGameType _gameType;

        private enPlayingMethod _playingMethod;

        private enMultiple _multiple;

        /// <summary>
        /// The only optional field here; unset reads as TWO_GHOST, so an absent ghost and an
        /// explicit TWO_GHOST look alike through the getter.
        /// </summary>
        private enMuShiGhost? _ghost;
        private IExtension extensionObject;

        public GameConfigInfo() {}

        [ProtoMember(1, IsRequired = true, Name = @"gameType", DataFormat = DataFormat.TwosComplement)]
        public enGameType gameType
        {
            get { return _gameType; }
            set { _gameType = value; }
        }

        [ProtoMember(2, IsRequired = true, Name = @"playingMethod", DataFormat = DataFormat.TwosComplement)]
        public enPlayingMethod playingMethod
        {
            get { return _playingMethod; }
            set { _playingMethod = value; }
        }

        [ProtoMember(3, IsRequired = true, Name = @"multiple", DataFormat = DataFormat.TwosComplement)]
        public enMultiple multiple
        {
            get { return _multiple; }
            set { _multiple = value; }
        }

        [ProtoMember(4, IsRequired = false, Name = @"ghost", DataFormat = DataFormat.TwosComplement)]
        public enMuShiGhost ghost
        {
            get { return _ghost ?? enMuShiGhost.TWO_GHOST; }
            set { _ghost = value; }
        }
        [Browsable(false)]
        [global::System.Xml.Serialization.XmlIgnore]
        public bool ghostSpecified
        {
            get { return _ghost != null; }
            set
            {
                // True on an unset ghost stores TWO_GHOST and marks it present; false on a set
                // ghost clears it.
                if (value == (_ghost == null)) _ghost = value ? ghost : (enMuShiGhost?)null;
            }
        }

        private bool ShouldSerializeghost() { return ghostSpecified; }
        private void Resetghost() { ghostSpecified = false; }
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Wraps a single required GameConfigInfo under tag 1; RoomSetConfigResponse returns only a
    /// SanGongCmdResult.
    /// </summary>
    [ProtoContract(Name = @"RoomSetConfigRequest")]
    [Serializable]
    public class RoomSetConfigRequest : IExtensible
    {
        private GameConfigInfo _gameConfigInfo;
        private IExtension extensionObject;

        public RoomSetConfigRequest() { }

        [ProtoMember(1, IsRequired = true, Name = @"gameConfigInfo", DataFormat = DataFormat.Default)]
        public GameConfigInfo gameConfigInfo
        {
            get { return _gameConfigInfo; }
            set { _gameConfigInfo = value; }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [ProtoContract(Name = @"RoomSetConfigResponse")]
    [Serializable]
    public class RoomSetConfigResponse : IExtensible
    {
        private SanGongCmdResult _result;
        private IExtension extensionObject;

        public RoomSetConfigResponse() { }

        [ProtoMember(1, IsRequired = true, Name = @"result", DataFormat = DataFormat.TwosComplement)]
        public SanGongCmdResult result
        {
            get { return _result;}
            set { _result = value; }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Result for one chair: a required chair id, then optional scores, cards, counters, rule data
    /// and add score, each optional scalar with its own Specified flag.
    /// </summary>
    [ProtoContract(Name = @"SanGongBattleResult")]
    [Serializable]
    public class SanGongBattleResult : IExtensible
    {
        private uint _playerChairID;
        /// <summary>
        /// Signed and nullable: TwosComplement writes a negative int as a ten-byte varint, so -1
        /// costs ten bytes where 1 costs one; unset reads as 0, so a zero score and a missing one
        /// differ only in scoreSpecified.
        /// </summary>
        private int? _score;
        private int? _totalScore;

        private readonly List<VelbeRo.Protobuf.PokerCard> _cards = new List<VelbeRo.Protobuf.PokerCard>();

        private uint? _kingTimes;

        private uint? _victoryTimes;

        private PbSanGongRuleType? _sanGongRuleType;

        private MuShiRulePair _muShiRulePair = null;

        private uint? _ruleTimes;

        private enAddScoreNumber? _addScore;
        private IExtension extensionObject;

        public SanGongBattleResult() { }

        [ProtoMember(1, IsRequired = true, Name = @"playerChairID", DataFormat = DataFormat.TwosComplement)]
        public uint playerChairID
        {
            get { return _playerChairID; }
            set { _playerChairID = value; }
        }

        [ProtoMember(2, IsRequired = false, Name = @"score", DataFormat = DataFormat.TwosComplement)]
        public int score
        {
            get { return _score ?? default(int); }
            set { _score = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [Browsable(false)]
        public bool scoreSpecified
        {
            get { return _score != null; }
            set
            {
                // Example: with score unset, setting scoreSpecified to true makes score present as
                // 0; setting it true again changes nothing; setting it false discards the stored
                // value, so a later true yields 0, not the old score.
                if (value == (_score == null)) _score = value ? score : (int?)null;
            }
        }
        private bool ShouldSerializescore() { return scoreSpecified; }
        private void Resetscore() { scoreSpecified = false; }

        /// <summary>
        /// Stored and sent apart from score; nothing in this class derives one from the other.
        /// </summary>
        [ProtoMember(3, IsRequired = false, Name = @"totalScore", DataFormat = DataFormat.TwosComplement)]
        public int totalScore
        {
            get { return _totalScore ?? default(int); }
            set { _totalScore = value; }
        }
        [Browsable(false)]
        [global::System.Xml.Serialization.XmlIgnore]
        public bool totalScoreSpecified
        {
            get { return _totalScore != null; }
            set
            {
                if (value == (_totalScore == null)) _totalScore = value ? totalScore : (int?)null;
            }
        }
        private bool ShouldSerializetotalScore() { return totalScoreSpecified; }
        private void ResettotalScore() { totalScoreSpecified = false; }

        [ProtoMember(4, IsRequired = false, Name = @"cards", DataFormat = DataFormat.Default)]
        public List<VelbeRo.Protobuf.PokerCard> cards
        {
            get { return _cards; }
        }

        /// <summary>
        /// kingTimes and victoryTimes are unsigned counters that read as 0 when absent.
        /// </summary>
        [ProtoMember(5, IsRequired = false, Name = @"kingTimes", DataFormat = DataFormat.TwosComplement)]
        public uint kingTimes
        {
            get { return _kingTimes ?? default(uint);}
            set { _kingTimes = value; }
        }
        [Browsable(false)]
        [global::System.Xml.Serialization.XmlIgnore]
        public bool kingTimesSpecified
        {
            get { return _kingTimes != null; }
            set
            {
                if (value == (_kingTimes == null)) _kingTimes = value ? kingTimes : (uint?)null;
            }
        }
        private bool ShouldSerializekingTimes() { return kingTimesSpecified; }
        private void ResetkingTimes() { kingTimesSpecified = false; }

        [ProtoMember(6, IsRequired = false, Name = @"victoryTimes", DataFormat = DataFormat.TwosComplement)]
        public uint victoryTimes
        {
            get { return _victoryTimes ?? default(uint); }
            set { _victoryTimes = value; }
        }
        [Browsable(false)]
        [global::System.Xml.Serialization.XmlIgnore]
        public bool victoryTimesSpecified
        {
            get { return _victoryTimes != null; }
            set
            {
                if (value == (_victoryTimes == null)) _victoryTimes = value ? victoryTimes : (uint?)null;
            }
        }
        private bool ShouldSerializevictoryTimes() { return victoryTimesSpecified; }
        private void ResetvictoryTimes() { victoryTimesSpecified = false; }

        /// <summary>
        /// The same enum as SanGongPlayerCard.ruleType but under tag 7 in this message; tags are
        /// scoped per message, so the numbers need not match.
        /// </summary>
        [ProtoMember(7, IsRequired = false, Name = @"sanGongRuleType", DataFormat = DataFormat.TwosComplement)]
        public PbSanGongRuleType sanGongRuleType
        {
            get { return _sanGongRuleType ?? PbSanGongRuleType.enPoint0; }
            set { _sanGongRuleType = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [Browsable(false)]
        public bool sanGongRuleTypeSpecified
        {
            get { return _sanGongRuleType != null; }
            set
            {
                if (value == (_sanGongRuleType == null)) _sanGongRuleType = value ? sanGongRuleType : (PbSanGongRuleType?)null;
            }
        }
        private bool ShouldSerializesanGongRuleType() { return sanGongRuleTypeSpecified; }
        private void ResetsanGongRuleType() { sanGongRuleTypeSpecified = false; }

        [ProtoMember(8, IsRequired = false, Name = @"muShiRulePair", DataFormat = DataFormat.Default)]
        [DefaultValue(null)]
        public MuShiRulePair muShiRulePair
        {
            get { return _muShiRulePair; }
            set { _muShiRulePair = value; }
        }

        /// <summary>
        /// Wire tags identify fields, so changing 10 would make readers built against this contract
        /// treat the value as an unknown field, kept only in the extension object.
        /// </summary>
        [ProtoMember(10, IsRequired = false, Name = @"ruleTimes", DataFormat = DataFormat.TwosComplement)]
        public uint ruleTimes
        {
            get { return _ruleTimes ?? default(uint); }
            set { _ruleTimes = value; }
        }
        [Browsable(false)]
        [global::System.Xml.Serialization.XmlIgnore]
        public bool ruleTimesSpecified
        {
            get { return _ruleTimes != null; }
            set
            {
                if (value == (_ruleTimes == null)) _ruleTimes = value ? ruleTimes : (uint?)null;
            }
        }
        private bool ShouldSerializeruleTimes() { return ruleTimesSpecified; }
        private void ResetruleTimes() { ruleTimesSpecified = false; }

        [ProtoMember(11, IsRequired = false, Name = @"addScore", DataFormat = DataFormat.TwosComplement)]
        public enAddScoreNumber addScore
        {
            // Unset reads as SCORE_0; addScoreSpecified tells whether an add-score choice was
            // actually sent.
            get { return _addScore ?? enAddScoreNumber.SCORE_0; }
            set { _addScore = value; }
        }
        [Browsable(false)]
        [global::System.Xml.Serialization.XmlIgnore]
        public bool addScoreSpecified
        {
            get { return _addScore != null; }
            set
            {
                if (value == (_addScore == null)) _addScore = value ? addScore : (enAddScoreNumber?)null;
            }
        }

        private bool ShouldSerializeaddScore() { return addScoreSpecified; }
        private void ResetaddScore() { addScoreSpecified = false; }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

}
