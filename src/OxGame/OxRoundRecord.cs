/*
 * Defines two protobuf-net message classes for per-round records: OxRoundRecord holds a list of
 * OxPlayerRoundInfo entries plus a banker player id, and each entry carries one player's id,
 * cards, rule type, score and counters. Required members are plain fields that are written even
 * when they hold their default value. addScore and ruleTimes are nullable fields paired with
 * Specified flags, so an unset value is left off the wire. Both classes keep an extension object
 * so fields read from the wire that match no member here are retained.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using ProtoBuf;
namespace OxGame
{
    /// <summary>
    /// One entry of OxRoundRecord.info; the contract name fixes the message name on the wire
    /// independently of the C# class name.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"OxPlayerRoundInfo")]
    public class OxPlayerRoundInfo : global::ProtoBuf.IExtensible
    {
        public OxPlayerRoundInfo() {}
        
        private ulong _playerId;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"playerId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public ulong playerId
        {
            get { return _playerId; }
            set { _playerId = value; }
        }
        /// <summary>
        /// Repeated field with no setter: the list exists from construction and the deserializer
        /// adds into it, so callers fill it with Add rather than replacing it; an empty list writes
        /// nothing for tag 2.
        /// </summary>
        private readonly global::System.Collections.Generic.List<global::VelbeRo.Protobuf.PokerCard> _cards = new global::System.Collections.Generic.List<global::VelbeRo.Protobuf.PokerCard>();
        [global::ProtoBuf.ProtoMember(2, Name=@"cards", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<global::VelbeRo.Protobuf.PokerCard> cards
        {
            get { return _cards; }
        }
  
        private PbOxRuleType _ruleType;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"ruleType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public PbOxRuleType ruleType
        {
            get { return _ruleType; }
            set { _ruleType = value; }
        }
        /// <summary>
        /// TwosComplement is a plain varint, so a negative score such as -5 takes ten bytes on the
        /// wire, while small positive values take one or two.
        /// </summary>
        private int _score;
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int score
        {
            get { return _score; }
            set { _score = value; }
        }
        private uint _niiuniuTimes;
        [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"niiuniuTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint niiuniuTimes
        {
            get { return _niiuniuTimes; }
            set { _niiuniuTimes = value; }
        }
        private uint _victoryTimes;
        [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"victoryTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint victoryTimes
        {
            get { return _victoryTimes; }
            set { _victoryTimes = value; }
        }
        /// <summary>
        /// Null means unset. The getter then reports SCORE_1, so an unset field and an explicit
        /// SCORE_1 read the same; only addScoreSpecified tells them apart.
        /// </summary>
        private enAddScoreNumber? _addScore;
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"addScore", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public enAddScoreNumber addScore
        {
            get { return _addScore ?? enAddScoreNumber.SCORE_1;}
            set { _addScore = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool addScoreSpecified
        {
            get { return _addScore != null; }
            // Acts only when the requested state differs from the current one. With _addScore
            // null, setting true stores SCORE_1 explicitly. Setting true again does nothing,
            // because true == (false) is false. Setting false clears the value to null.
            set { if (value == (_addScore == null))_addScore = value? addScore:(enAddScoreNumber?)null; }
        }
        /// <summary>
        /// These follow the ShouldSerialize/Reset naming pattern that protobuf-net and
        /// component-model tooling look for, so the field is written only while a value is present.
        /// </summary>
        private bool ShouldSerializeaddScore() { return addScoreSpecified; }
        private void ResetaddScore() { addScoreSpecified = false; }
        /// <summary>
        /// Unset reads as 0, the same as an explicit 0; check ruleTimesSpecified to distinguish
        /// them.
        /// </summary>
        private uint? _ruleTimes;
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"ruleTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint ruleTimes
        {
            get { return _ruleTimes ?? default(uint);}
            set { _ruleTimes = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool ruleTimesSpecified
        {
            get { return _ruleTimes != null; }
            set { if (value == (_ruleTimes == null))_ruleTimes = value? ruleTimes:(uint?)null; }
        }
        private bool ShouldSerializeruleTimes() { return ruleTimesSpecified; }
        private void ResetruleTimes() { ruleTimesSpecified = false; }
        /// <summary>
        /// Created lazily by GetExtensionObject when createIfMissing is true; it holds unrecognized
        /// wire fields so they can be written back out.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"OxRoundRecord")]
    public class OxRoundRecord : global::ProtoBuf.IExtensible
    {
        public OxRoundRecord() {}
        
        private readonly global::System.Collections.Generic.List<OxPlayerRoundInfo> _info = new global::System.Collections.Generic.List<OxPlayerRoundInfo>();
        [global::ProtoBuf.ProtoMember(1, Name=@"info", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<OxPlayerRoundInfo> info
        {
            get { return _info; }
        }

        /// <summary>
        /// Required, so a record whose banker was never assigned still writes 0 here.
        /// </summary>
        private ulong _wBankerPlayerId;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"wBankerPlayerId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public ulong wBankerPlayerId
        {
            get { return _wBankerPlayerId; }
            set { _wBankerPlayerId = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
