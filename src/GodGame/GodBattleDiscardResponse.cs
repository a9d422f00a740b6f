/*
 * Reports the outcome of a discard as a protobuf message: who played, whether it was allowed, the
 * rule type and cards, plus the turn, the command result and the 510k show data. Required scalars
 * are always written, even at their default value. compareResult and whoTurn use nullable fields
 * with Specified flags, so their absence can be told apart from a value. The three lists are fixed
 * at construction and filled in place, holdKingInfo is a nested message written only when
 * non-null, and unknown incoming fields survive in the extension object.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace GodGame
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"GodBattleDiscardResponse")]
    public class GodBattleDiscardResponse : global::ProtoBuf.IExtensible
    {
        private readonly global::System.Collections.Generic.List<VelbeRo.Protobuf.PokerCard> _cards = new global::System.Collections.Generic.List<VelbeRo.Protobuf.PokerCard>();
        private readonly global::System.Collections.Generic.List<GodGame.GodShow510kInfo> _show510kInfo = new global::System.Collections.Generic.List<GodGame.GodShow510kInfo>();
        private readonly global::System.Collections.Generic.List<VelbeRo.Protobuf.PokerCard> _thisRound510kcards = new global::System.Collections.Generic.List<VelbeRo.Protobuf.PokerCard>();
        private ulong _playerId;
        private bool _canDiscard;
        private GodGame.GodRuleType _ruleType;
        /// <summary>
        /// Null means compareResult was not sent; the getter then yields ParamOneOutOfRule rather
        /// than the enum's zero value.
        /// </summary>
        private GodGame.GodCompareResult? _compareResult;
        private uint? _whoTurn;
        private GodGame.GodCmdResult _result;
        private ulong _lastOutPoker;
        private GodGame.GodPlyerHoldKingInfo _holdKingInfo;
        private global::ProtoBuf.IExtension extensionObject;

        private void ResetcompareResult()
        {
            this.compareResultSpecified = false;
        }
        private void ResetwhoTurn()
        {
            this.whoTurnSpecified = false;
        }

        /// <summary>
        /// IsRequired forces this to be written even when it is 0; TwosComplement encodes it as a
        /// plain varint, so large ids take up to ten bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"playerId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public ulong playerId
        {
            get { return _playerId; }
            set { _playerId = value; }
        }

        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"canDiscard", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool canDiscard
        {
            get { return _canDiscard; }
            set { _canDiscard = value; }
        }

        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"ruleType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public GodGame.GodRuleType ruleType
        {
            get { return _ruleType; }
            set { _ruleType = value; }
        }

        [global::ProtoBuf.ProtoMember(4, Name = @"cards", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<VelbeRo.Protobuf.PokerCard> cards
        {
            get { return _cards; }
        }

        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"compareResult", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public GodGame.GodCompareResult compareResult
        {
            // Example: a received message without tag 5 reads as ParamOneOutOfRule while
            // compareResultSpecified stays false.
            get { return _compareResult ?? GodGame.GodCompareResult.ParamOneOutOfRule; }
            set { _compareResult = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool compareResultSpecified
        {
            get { return _compareResult != null; }
            // Turning the flag on for an unset field stores ParamOneOutOfRule, the getter's
            // fallback, so that value is then sent explicitly.
            set { if (value == (_compareResult == null)) _compareResult = value ? this.compareResult : (GodGame.GodCompareResult?)null; }
        }
        private bool ShouldSerializecompareResult() { return compareResultSpecified; }

        /// <summary>
        /// Tags jump from 5 to 7 here; peers match fields by these numbers and not by declaration
        /// order, so changing one breaks compatibility.
        /// </summary>
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"whoTurn", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint whoTurn
        {
            // An unsent whoTurn reads as 0, the same as a sent 0, unless whoTurnSpecified is
            // checked.
            get { return _whoTurn ?? default(uint); }
            set { _whoTurn = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool whoTurnSpecified
        {
            get { return _whoTurn != null; }
            set { if (value == (_whoTurn == null)) _whoTurn = value ? this.whoTurn : (uint?)null; }
        }
        private bool ShouldSerializewhoTurn() { return whoTurnSpecified; }

        [global::ProtoBuf.ProtoMember(8, IsRequired = true, Name = @"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public GodGame.GodCmdResult result
        {
            get { return _result; }
            set { _result = value; }
        }

        [global::ProtoBuf.ProtoMember(9, Name = @"show510kInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<GodGame.GodShow510kInfo> show510kInfo
        {
            get { return _show510kInfo; }
        }

        [global::ProtoBuf.ProtoMember(10, IsRequired = true, Name = @"lastOutPoker", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public ulong lastOutPoker
        {
            get { return _lastOutPoker; }
            set { _lastOutPoker = value; }
        }
        /// <summary>
        /// Written only when not null; a message without tag 11 leaves this property null after
        /// reading.
        /// </summary>
        [global::System.ComponentModel.DefaultValue(null)]
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name = @"holdKingInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public GodGame.GodPlyerHoldKingInfo holdKingInfo
        {
            get { return _holdKingInfo; }
            set { _holdKingInfo = value; }
        }

        /// <summary>
        /// Uses tag 12, the same tag as the like-named list in GodBattlePassResponse.
        /// </summary>
        [global::ProtoBuf.ProtoMember(12, Name = @"thisRound510kcards", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<VelbeRo.Protobuf.PokerCard> thisRound510kcards
        {
            get { return _thisRound510kcards; }
        }
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
