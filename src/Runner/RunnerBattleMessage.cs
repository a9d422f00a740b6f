/*
 * Defines the protobuf-net wire contracts for a card game's room-config, ready, start, discard,
 * pass, round-over and room-over exchanges, plus the per-player result and round-record shapes
 * those messages nest. Each class is a property bag. protobuf-net encodes fields by their
 * ProtoMember tag numbers, fills the getter-only lists in place on decode, and keeps unrecognized
 * tags in the per-instance extension object behind IExtensible. Fields marked IsRequired are
 * written even when they hold their default. The optional fields in RunnerBattleDiscardResponse
 * and RunnerBattlePassResponse use nullable backing fields with paired Specified, ShouldSerialize
 * and Reset members, so an unset value is left off the wire instead of being sent as its default.
 */
using System;
using System.Collections.Generic;

 using ProtoBuf;  
             
using System.ComponentModel;
      
using System.Xml.Serialization;


namespace Runner
{  
    /// <summary>
    /// Request that wraps a single nested RunnerGameConfigInfo at tag 1, encoded as a
    /// length-delimited sub-message.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"RunnerRoomSetConfigRequest")]
    public class RunnerRoomSetConfigRequest : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Stays null until a caller assigns it or a decode fills it.
        /// </summary>
        private RunnerGameConfigInfo _gameConfigInfo;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"gameConfigInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public RunnerGameConfigInfo gameConfigInfo
        {
            get { return _gameConfigInfo; }
            set { _gameConfigInfo = value; }
        }
        /// <summary>
        /// Holds any tags this contract does not declare, so they survive a decode and re-encode.
        /// It stays null until GetExtensionObject is called with createIfMissing true.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Explicit interface implementation, so it is reachable only through an IExtensible
        /// reference. The library helper allocates the store lazily through the ref parameter, and
        /// every class below repeats this pattern.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Reply to the config request that carries only the command outcome.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"RunnerRoomSetConfigResponse")]
    public class RunnerRoomSetConfigResponse : global::ProtoBuf.IExtensible
    {
        private RunnerCmdResult _result;
        /// <summary>
        /// An enum is written as a varint of its underlying value. IsRequired forces it onto the
        /// wire even when it equals the enum's zero member.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired=true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public RunnerCmdResult result
        {
            get { return _result; }
            set { _result = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Per-seat result row, reused as the element type of the roomResults lists in
    /// RunnerBattleRoundOverResponse and RunnerBattleRoomOverResponse.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"RunnerBattleResult")]
    public class RunnerBattleResult : global::ProtoBuf.IExtensible
    {
        private uint _playerChairID;
        /// <summary>
        /// Signed, so a round score can be negative. With TwosComplement, a negative value is
        /// encoded as a full ten-byte varint rather than in ZigZag form.
        /// </summary>
        private int _score;
        /// <summary>
        /// Unsigned, unlike score, so a running total cannot be represented below zero.
        /// </summary>
        private uint _totalScore;
        [global::ProtoBuf.ProtoMember(1, IsRequired=true, Name=@"playerChairID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint playerChairID
        {
            get { return _playerChairID; }
            set { _playerChairID = value; }
        }
        [global::ProtoBuf.ProtoMember(2, IsRequired=true, Name=@"score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int score
        {
            get { return _score; }
            set { _score = value; }
        }
        [global::ProtoBuf.ProtoMember(3, IsRequired=true, Name=@"totalScore", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint totalScore
        {
            get { return _totalScore; }
            set { _totalScore = value; }
        }
        /// <summary>
        /// Readonly and exposed only through a getter, so callers add to this list rather than
        /// replace it. protobuf-net appends decoded cards into this same instance, and an empty
        /// list writes no tag 4 entries.
        /// </summary>
        private readonly global::System.Collections.Generic.List<VelbeRo.Protobuf.PokerCard> _cards = new global::System.Collections.Generic.List<VelbeRo.Protobuf.PokerCard>();
        [global::ProtoBuf.ProtoMember(4, Name=@"cards", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<VelbeRo.Protobuf.PokerCard> cards
        {
            get { return _cards; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Start message carrying two required seat values and a repeated per-player card entry.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"RunnerBattleStartResponse")]
    public class RunnerBattleStartResponse : global::ProtoBuf.IExtensible
    {
        private uint _banker;
        private uint _whoTurn;
        private readonly global::System.Collections.Generic.List<RunnerPlayerCard> _playersCard = new global::System.Collections.Generic.List<RunnerPlayerCard>();
        /// <summary>
        /// protobuf-net orders fields by tag number, so declaring tag 3 before tags 1 and 2 does
        /// not change the encoding.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, Name=@"playersCard", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<RunnerPlayerCard> playersCard
        {
            get { return _playersCard; }
        }

        [global::ProtoBuf.ProtoMember(1, IsRequired=true, Name=@"banker", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint banker
        {
            get { return _banker; }
            set { _banker = value; }
        }
        [global::ProtoBuf.ProtoMember(2, IsRequired=true, Name=@"whoTurn", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint whoTurn
        {
            get { return _whoTurn; }
            set { _whoTurn = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Carries only the cards being played. An empty list with no extension data encodes to a
    /// zero-length body.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"RunnerBattleDiscardRequest")]
    public class RunnerBattleDiscardRequest : global::ProtoBuf.IExtensible
    {
        private readonly global::System.Collections.Generic.List<VelbeRo.Protobuf.PokerCard> _cards = new global::System.Collections.Generic.List<VelbeRo.Protobuf.PokerCard>();
        [global::ProtoBuf.ProtoMember(1, Name=@"cards", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<VelbeRo.Protobuf.PokerCard> cards
        {
            get { return _cards; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Discard reply. It has three required fields (playerId, canDiscard, ruleType), two repeated
    /// lists, and four optional fields that are tracked as nullable so a sender can tell "absent"
    /// from "zero".
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"RunnerBattleDiscardResponse")]
    public class RunnerBattleDiscardResponse : global::ProtoBuf.IExtensible
    {
        private ulong _playerId;
        private bool _canDiscard;
        private RunnerRuleType _ruleType;
        private readonly global::System.Collections.Generic.List<VelbeRo.Protobuf.PokerCard> _cards = new global::System.Collections.Generic.List<VelbeRo.Protobuf.PokerCard>();
        private readonly global::System.Collections.Generic.List<RunnerBomb> _bombs = new global::System.Collections.Generic.List<RunnerBomb>();

        /// <summary>
        /// Null in any of these means the field was never assigned or was not present in the
        /// decoded bytes. The public getters hide that by substituting a fallback.
        /// </summary>
        private RunnerCompareResult? _compareResult;
        private uint? _whoTurn;
        private RunnerCmdResult? _result;
        private ulong? _lastOutPoker;

        /// <summary>
        /// Declared first but tagged 8; the tag number, not source order, decides placement on the
        /// wire.
        /// </summary>
        [global::ProtoBuf.ProtoMember(8, IsRequired=true, Name=@"playerId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public ulong playerId
        {
            get { return _playerId; }
            set { _playerId = value; }
        }

        [global::ProtoBuf.ProtoMember(1, IsRequired=true, Name=@"canDiscard", DataFormat=global::ProtoBuf.DataFormat.Default)]
        public bool canDiscard
        {
            get { return _canDiscard; }
            set { _canDiscard = value; }
        }
        [global::ProtoBuf.ProtoMember(2, IsRequired=true, Name=@"ruleType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public RunnerRuleType ruleType
        {
            get { return _ruleType; }
            set { _ruleType = value; }
        }
        [global::ProtoBuf.ProtoMember(3, Name=@"cards", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<VelbeRo.Protobuf.PokerCard> cards
        {
            get { return _cards; }
        }

        /// <summary>
        /// Reading while unset returns ParamOneOutOfRule rather than failing. Check
        /// compareResultSpecified to tell a received value from that fallback.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"compareResult", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public RunnerCompareResult compareResult
        {
            get { return _compareResult ?? RunnerCompareResult.ParamOneOutOfRule; }
            set { _compareResult = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool compareResultSpecified
        {
            get { return _compareResult != null; }
            set
            {
                // Acts only when the requested state differs from the current one. Setting true on
                // an unset field stores the getter's fallback (ParamOneOutOfRule), turning it into
                // an explicit value. Setting false on a set field clears it, and a request that
                // matches the current state leaves the value untouched.
                if (value == (_compareResult == null))
                    _compareResult = value ? compareResult : (RunnerCompareResult?)null;
            }
        }

        /// <summary>
        /// protobuf-net finds ShouldSerialize and Reset methods by the exact member name, so
        /// renaming the property requires renaming these too. Here they make tag 4 written only
        /// when a value was assigned.
        /// </summary>
        private bool ShouldSerializecompareResult() { return compareResultSpecified; }
        private void ResetcompareResult() { compareResultSpecified = false; }

        /// <summary>
        /// Getter-only like the card list; decoded bombs are appended to this instance.
        /// </summary>
        [global::ProtoBuf.ProtoMember(5, Name=@"bombs", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<RunnerBomb> bombs
        {
            get { return _bombs; }
        }

        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"whoTurn", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint whoTurn
        {
            // An unset value reads as 0, which cannot be told apart from an explicit 0 without
            // whoTurnSpecified.
            get { return _whoTurn ?? default(uint); }
            set { _whoTurn = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool whoTurnSpecified
        {
            get { return _whoTurn != null; }
            set
            {
                // Same toggle rule as compareResultSpecified: setting true while unset stores 0
                // explicitly, and setting false clears the value.
                if (value == (_whoTurn == null))
                    _whoTurn = value ? whoTurn : default(uint?);
            }
        }

        private bool ShouldSerializewhoTurn() { return whoTurnSpecified; }
        private void ResetwhoTurn() { whoTurnSpecified = false; }

        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public RunnerCmdResult result
        {
            // An absent result reads as RUNNER_RESULT_OK, so a reply without tag 7 looks
            // successful unless resultSpecified is checked.
            get { return _result ?? RunnerCmdResult.RUNNER_RESULT_OK; }
            set { _result = value; }
        }
        [global::System.ComponentModel.Browsable(false)]
        [global::System.Xml.Serialization.XmlIgnore]
        public bool resultSpecified
        {
            get { return _result != null; }
            set
            {
                if (value == (_result == null))
                    _result = value ? result : (RunnerCmdResult?)null;
            }
        }

        private bool ShouldSerializeresult() { return resultSpecified; }
        private void Resetresult() { resultSpecified = false; }

        /// <summary>
        /// Optional here at tag 9 and read as 0 when unset, whereas RunnerBattlePassResponse
        /// declares its lastOutPoker as required.
        /// </summary>
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"lastOutPoker", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public ulong lastOutPoker
        {
            get { return _lastOutPoker ?? default(ulong); }
            set { _lastOutPoker = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool lastOutPokerSpecified
        {
            get { return _lastOutPoker != null; }
            set
            {
                // Setting true while unset stores 0 as an explicit value; setting false drops the
                // field from the next encode.
                if (value == (_lastOutPoker == null))
                    _lastOutPoker = value ? lastOutPoker : default(ulong?);
            }
        }

        private bool ShouldSerializelastOutPoker() { return lastOutPokerSpecified; }
        private void ResetlastOutPoker() { lastOutPokerSpecified = false; }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Pass reply. Only whoTurn is optional; the other scalars are required and always written.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"RunnerBattlePassResponse")]
    public class RunnerBattlePassResponse : global::ProtoBuf.IExtensible
    {
        private ulong _playerId;
        private bool _canPass;
        /// <summary>
        /// whoTurn is the only nullable field here. lastOutPoker is a plain ulong, so it has no
        /// unset state.
        /// </summary>
        private uint? _whoTurn;
        private ulong _lastOutPoker;
        private readonly global::System.Collections.Generic.List<RunnerBomb> _bombs = new global::System.Collections.Generic.List<RunnerBomb>();
        [global::ProtoBuf.ProtoMember(1, IsRequired=true, Name=@"playerId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public ulong playerId
        {
            get { return _playerId; }
            set { _playerId = value; }
        }
        [global::ProtoBuf.ProtoMember(2, IsRequired=true, Name=@"canPass", DataFormat=global::ProtoBuf.DataFormat.Default)]
        public bool canPass
        {
            get { return _canPass; }
            set { _canPass = value; }
        }
        /// <summary>
        /// Tag 3 in this message, not tag 5 as in the discard reply; each contract numbers its own
        /// fields.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, Name=@"bombs", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<RunnerBomb> bombs
        {
            get { return _bombs; }
        }

        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"whoTurn", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint whoTurn
        {
            // Unset reads as 0; use whoTurnSpecified to tell whether a turn seat was actually
            // sent.
            get { return _whoTurn ?? default(uint); }
            set { _whoTurn = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool whoTurnSpecified
        {
            get { return _whoTurn != null; }
            set
            {
                // Same toggle rule as the discard reply's whoTurnSpecified.
                if (value == (_whoTurn == null))
                    _whoTurn = value ? whoTurn : default(uint?);
            }
        }

        /// <summary>
        /// Found by name by protobuf-net, so tag 4 is written only while whoTurnSpecified is true.
        /// </summary>
        private bool ShouldSerializewhoTurn() { return whoTurnSpecified; }
        private void ResetwhoTurn() { whoTurnSpecified = false; }

        /// <summary>
        /// Required and non-nullable, so 0 is written on the wire when nothing was assigned.
        /// </summary>
        [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"lastOutPoker", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public ulong lastOutPoker
        {
            get { return _lastOutPoker; }
            set { _lastOutPoker = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Round summary with two required round counters, the per-seat results, and a required flag
    /// for whether the room has finished.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"RunnerBattleRoundOverResponse")]
    public class RunnerBattleRoundOverResponse : global::ProtoBuf.IExtensible
    {
        private uint _currentRound;
        private uint _round;
        private bool _isBattleRoomOver;
        private readonly global::System.Collections.Generic.List<RunnerBattleResult> _roomResults = new global::System.Collections.Generic.List<RunnerBattleResult>();
        [global::ProtoBuf.ProtoMember(1, IsRequired=true, Name=@"currentRound", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint currentRound
        {
            get { return _currentRound; }
            set { _currentRound = value; }
        }
        [global::ProtoBuf.ProtoMember(2, IsRequired=true, Name=@"round", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint round
        {
            get { return _round; }
            set { _round = value; }
        }
        [global::ProtoBuf.ProtoMember(3, Name=@"roomResults", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<RunnerBattleResult> roomResults
        {
            get { return _roomResults; }
        }

        /// <summary>
        /// Required, so false is still written explicitly rather than omitted.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired=true, Name=@"isBattleRoomOver", DataFormat=global::ProtoBuf.DataFormat.Default)]
        public bool isBattleRoomOver
        {
            get { return _isBattleRoomOver; }
            set { _isBattleRoomOver = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Declares no fields, so it encodes to an empty body unless extension data has been attached.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"RunnerBattleReadyRequest")]
    public class RunnerBattleReadyRequest : global::ProtoBuf.IExtensible
    {

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Reply identifying which player's ready request the result refers to.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"RunnerBattleReadyResponse")]
    public class RunnerBattleReadyResponse : global::ProtoBuf.IExtensible
    {
        private RunnerCmdResult _result;
        private ulong _playerId;
        [global::ProtoBuf.ProtoMember(1, IsRequired=true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public RunnerCmdResult result
        {
            get { return _result; }
            set { _result = value; }
        }
        [global::ProtoBuf.ProtoMember(2, IsRequired=true, Name=@"playerId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
    /// Final results message holding only the repeated per-seat rows.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"RunnerBattleRoomOverResponse")]
    public class RunnerBattleRoomOverResponse : global::ProtoBuf.IExtensible
    {
        private readonly global::System.Collections.Generic.List<RunnerBattleResult> _roomResults = new global::System.Collections.Generic.List<RunnerBattleResult>();
        [global::ProtoBuf.ProtoMember(1, Name=@"roomResults", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<RunnerBattleResult> roomResults
        {
            get { return _roomResults; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// One player's id and card list, used as the element type of RunnerRoundRecord.info.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"RunnerPlayerRoundInfo")]
    public class RunnerPlayerRoundInfo : global::ProtoBuf.IExtensible
    {
        private ulong _playerId;
        [global::ProtoBuf.ProtoMember(1, IsRequired=true, Name=@"playerId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public ulong playerId
        {
            get { return _playerId; }
            set { _playerId = value; }
        }
        private readonly global::System.Collections.Generic.List<VelbeRo.Protobuf.PokerCard> _cards = new global::System.Collections.Generic.List<VelbeRo.Protobuf.PokerCard>();
        [global::ProtoBuf.ProtoMember(2, Name=@"cards", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<VelbeRo.Protobuf.PokerCard> cards
        {
            get { return _cards; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Groups one RunnerPlayerRoundInfo per entry; the list starts empty and is filled in place.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"RunnerRoundRecord")]
    public class RunnerRoundRecord : global::ProtoBuf.IExtensible
    {
        private readonly global::System.Collections.Generic.List<RunnerPlayerRoundInfo> _info = new global::System.Collections.Generic.List<RunnerPlayerRoundInfo>();
        [global::ProtoBuf.ProtoMember(1, Name=@"info", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<RunnerPlayerRoundInfo> info
        {
            get { return _info; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

}
