/*
 * Defines the protobuf-net messages for the Runner game: a status push listing per-chair
 * selections, a select request and its response, per-chair card data, game configuration, a scene
 * snapshot and a bomb count. RunnerGameSceneInfo nests RunnerGameConfigInfo and lists of
 * RunnerPlayerCard and PlayerScoreInfo, and RunnerGameStatusPush nests RunnerPlayerStatusSelect;
 * these inner types are written as sub-messages inside their parents. Required members are plain
 * fields. Optional ones use a nullable backing field plus a Specified flag and
 * ShouldSerialize/Reset methods, so an unset value is skipped on write and reads back as its
 * type's default. Each class keeps an extension object for fields it does not recognize.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using ProtoBuf;
using VelbeRo.Protobuf;
namespace Runner
{
    /// <summary>
    /// One element of RunnerGameStatusPush.select; it identifies the player by a uint chair number,
    /// whereas RunnerGameStatusSelectResponse uses a 64-bit player id.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"RunnerPlayerStatusSelect")]
    [global::System.Serializable]
    public class RunnerPlayerStatusSelect : global::ProtoBuf.IExtensible
    {
        public RunnerPlayerStatusSelect()
        {
        }

        private uint _playerChairID;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"playerChairID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint playerChairID
        {
            get { return _playerChairID; }
            set { _playerChairID = value; }
        }

        /// <summary>
        /// Required bool, so false is still written and a receiver always gets an explicit value
        /// for this chair.
        /// </summary>
        private bool _bSelectRoomStatus;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"bSelectRoomStatus", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool bSelectRoomStatus
        {
            get { return _bSelectRoomStatus; }
            set { _bSelectRoomStatus = value; }
        }
        /// <summary>
        /// Holds wire fields that match no member here. It is created only when GetExtensionObject
        /// is called with createIfMissing true, so those fields can be re-serialized unchanged.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }


    /// <summary>
    /// Sends the room status together with a list of per-chair selections in one message.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"RunnerGameStatusPush")]
    [global::System.Serializable]
    public class RunnerGameStatusPush : global::ProtoBuf.IExtensible
    {
        public RunnerGameStatusPush()
        {
        }
        
        private RunnerGameStatus _currentRoomStatus;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"currentRoomStatus", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public RunnerGameStatus currentRoomStatus
        {
            get { return _currentRoomStatus; }
            set { _currentRoomStatus = value; }
        }

        /// <summary>
        /// Getter-only list filled by Add or by the deserializer; each element is written as a
        /// separate length-prefixed sub-message under tag 2.
        /// </summary>
        private readonly global::System.Collections.Generic.List<RunnerPlayerStatusSelect> _select = new global::System.Collections.Generic.List<RunnerPlayerStatusSelect>();
        [global::ProtoBuf.ProtoMember(2, Name = @"select", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<RunnerPlayerStatusSelect> select
        {
            get { return _select; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }


    /// <summary>
    /// Card data for one chair. Its tags are 1, 3, 2, 4, 5 in declaration order; the tag numbers,
    /// not the order of declarations, identify members on the wire.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"RunnerPlayerCard")]
    [global::System.Serializable]
    public class RunnerPlayerCard : global::ProtoBuf.IExtensible
    {
        public RunnerPlayerCard()
        {
        }
        
        private uint _playerChairID;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"playerChairID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint playerChairID
        {
            get { return _playerChairID; }
            set { _playerChairID = value; }
        }

        /// <summary>
        /// Declared before cardCount but tagged 3, so on the wire it follows cardCount (tag 2);
        /// renumbering either tag breaks reading of data already encoded.
        /// </summary>
        private readonly global::System.Collections.Generic.List<global::VelbeRo.Protobuf.PokerCard> _cards = new global::System.Collections.Generic.List<global::VelbeRo.Protobuf.PokerCard>();
        [global::ProtoBuf.ProtoMember(3, Name=@"cards", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<global::VelbeRo.Protobuf.PokerCard> cards
        {
            get { return _cards; }
        }

        /// <summary>
        /// Optional count kept separate from the cards list, so a message can report a number of
        /// cards without listing them. Unset reads as 0, indistinguishable from an explicit 0
        /// except through cardCountSpecified.
        /// </summary>
        private int? _cardCount;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"cardCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int cardCount
        {
            get { return _cardCount ?? default(int); }
            set { _cardCount = value; }
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool cardCountSpecified
        {
            get { return _cardCount != null; }
            // Changes state only when asked for the opposite of the current one. With _cardCount
            // null, true stores cardCount's current value, 0, making it present. With a present
            // value such as 7, true leaves 7 untouched and false nulls it.
            set { if (value == (_cardCount == null)) _cardCount = value? cardCount : (int?) null; }
        }

        /// <summary>
        /// ShouldSerializecardCount gates writing of tag 2 on presence; ResetcardCount clears the
        /// value through the Specified setter.
        /// </summary>
        private bool ShouldSerializecardCount() { return cardCountSpecified; }
        private void ResetcardCount() { cardCountSpecified = false; }
        /// <summary>
        /// A second getter-only card list under tag 4, independent of cards; it is emptied only by
        /// whoever clears it.
        /// </summary>
        private readonly global::System.Collections.Generic.List<global::VelbeRo.Protobuf.PokerCard> _lastCards = new global::System.Collections.Generic.List<global::VelbeRo.Protobuf.PokerCard>();
        [global::ProtoBuf.ProtoMember(4, Name=@"lastCards", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<global::VelbeRo.Protobuf.PokerCard> lastCards
        {
            get { return _lastCards; }
        }
        /// <summary>
        /// Optional here, while RunnerBomb carries a required bombNum; unset reads 0.
        /// </summary>
        private uint? _bombNum;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"bombNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint bombNum
        {
            get { return _bombNum ?? default(uint);}

            set { _bombNum = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool bombNumSpecified
        {
            get { return _bombNum != null; }
            set { if (value == (_bombNum == null))_bombNum = value? bombNum:(uint?)null; }
        }
        private bool ShouldSerializebombNum() { return bombNumSpecified; }
        private void ResetbombNum() { bombNumSpecified = false; }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }


    /// <summary>
    /// Both members are optional. A config with neither set encodes to no bytes of its own, and
    /// both flags then read false.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"RunnerGameConfigInfo")]
    [global::System.Serializable]
    public class RunnerGameConfigInfo : global::ProtoBuf.IExtensible
    {
        public RunnerGameConfigInfo()
        {
        }
        
        private bool? _isWinFirst;
        /// <summary>
        /// Bool with DataFormat.Default is written as a varint 0 or 1, but only when
        /// isWinFirstSpecified is true.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"isWinFirst", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool isWinFirst
        {
            get { return _isWinFirst ?? default(bool);}
            set { _isWinFirst = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool isWinFirstSpecified
        {
            get { return _isWinFirst != null; }
            set { if (value == (_isWinFirst == null))_isWinFirst = value? isWinFirst:(bool?)null; }
        }
        private bool ShouldSerializeisWinFirst() { return isWinFirstSpecified; }
        private void ResetisWinFirst() { isWinFirstSpecified = false; }
        
        private bool? _isShowCard;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"isShowCard", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool isShowCard
        {
            get { return _isShowCard ?? default(bool);}
            set { _isShowCard = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool isShowCardSpecified
        {
            get { return _isShowCard != null; }
            // Setting isShowCardSpecified to true on an unset value stores false explicitly, so
            // the field is written with value 0 from then on.
            set { if (value == (_isShowCard == null))_isShowCard = value? isShowCard:(bool?)null; }
        }
        private bool ShouldSerializeisShowCard() { return isShowCardSpecified; }
        private void ResetisShowCard() { isShowCardSpecified = false; }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }


    /// <summary>
    /// Snapshot of a room: configuration, round counters, optional banker, turn and sponsor data,
    /// score and card lists, the owner, and the last-out value. Tags run 1–7, then 10, 11, 13 and
    /// 12 in declaration order.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"RunnerGameSceneInfo")]
    [global::System.Serializable]
    public class RunnerGameSceneInfo : global::ProtoBuf.IExtensible
    {
        public RunnerGameSceneInfo()
        {
        }
        
        /// <summary>
        /// Required nested message, yet nothing here creates it: it is null after construction and
        /// must be assigned before the object is read or written.
        /// </summary>
        private RunnerGameConfigInfo _gameConfigInfo;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"gameConfigInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public RunnerGameConfigInfo gameConfigInfo
        {
            get { return _gameConfigInfo; }
            set { _gameConfigInfo = value; }
        }

        /// <summary>
        /// currentRound (tag 2) and round (tag 13) are separate required uints; both are written
        /// even when 0.
        /// </summary>
        private uint _currentRound;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"currentRound", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint currentRound
        {
            get { return _currentRound; }
            set { _currentRound = value; }
        }

        /// <summary>
        /// The explicit null initializer matches the default, so banker starts unset and reads 0
        /// until assigned.
        /// </summary>
        private uint? _banker = null;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"banker", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint banker
        {
            get { return _banker ?? default(uint);}

            set { _banker = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool bankerSpecified
        {
            get { return _banker != null; }
            set { if (value == (_banker == null))_banker = value? banker:(uint?)null; }
        }
        private bool ShouldSerializebanker() { return bankerSpecified; }
        private void Resetbanker() { bankerSpecified = false; }

        /// <summary>
        /// Unset reads as chair 0, so compare whoTurnSpecified before treating 0 as a real chair.
        /// </summary>
        private uint? _whoTurn;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"whoTurn", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint whoTurn
        {
            get { return _whoTurn ?? default(uint);}
            set { _whoTurn = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool whoTurnSpecified
        {
            get { return _whoTurn != null; }
            set { if (value == (_whoTurn == null))_whoTurn = value? whoTurn:(uint?)null; }
        }
        private bool ShouldSerializewhoTurn() { return whoTurnSpecified; }
        private void ResetwhoTurn() { whoTurnSpecified = false; }
        /// <summary>
        /// 64-bit optional id; it reads 0 when unset.
        /// </summary>
        private ulong? _sponsorId;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"sponsorId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public ulong sponsorId
        {
            get { return _sponsorId ?? default(ulong);}
            set { _sponsorId = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool sponsorIdSpecified
        {
            get { return _sponsorId != null; }
            set { if (value == (_sponsorId == null))_sponsorId = value? sponsorId:(ulong?)null; }
        }
        private bool ShouldSerializesponsorId() { return sponsorIdSpecified; }
        private void ResetsponsorId() { sponsorIdSpecified = false; }
        /// <summary>
        /// The getter turns null into string.Empty, so callers never receive null. Assigning null
        /// through the setter makes the field unset again.
        /// </summary>
        private string _sponsorName;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"sponsorName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string sponsorName
        {
            get { return _sponsorName ?? string.Empty;}
            set { _sponsorName = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool sponsorNameSpecified
        {
            get { return _sponsorName != null; }
            // Setting true on an unset name stores the getter's empty string, so the field becomes
            // present and is written as a zero-length string.
            set { if (value == (_sponsorName == null))_sponsorName = value? sponsorName:(string)null; }
        }
        private bool ShouldSerializesponsorName() { return sponsorNameSpecified; }
        private void ResetsponsorName() { sponsorNameSpecified = false; }
        /// <summary>
        /// List of messages from VelbeRo.Protobuf, written under tag 7 with one sub-message per
        /// element.
        /// </summary>
        private readonly global::System.Collections.Generic.List<global::VelbeRo.Protobuf.PlayerScoreInfo> _playerScoreInfo = new global::System.Collections.Generic.List<global::VelbeRo.Protobuf.PlayerScoreInfo>();
        [global::ProtoBuf.ProtoMember(7, Name=@"playerScoreInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<global::VelbeRo.Protobuf.PlayerScoreInfo> playerScoreInfo
        {
            get { return _playerScoreInfo; }
        }

        /// <summary>
        /// Tag 10: one RunnerPlayerCard sub-message per element, each carrying its own chair
        /// number.
        /// </summary>
        private readonly global::System.Collections.Generic.List<RunnerPlayerCard> _playersCard = new global::System.Collections.Generic.List<RunnerPlayerCard>();
        [global::ProtoBuf.ProtoMember(10, Name=@"playersCard", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<RunnerPlayerCard> playersCard
        {
            get { return _playersCard; }
        }
        
        /// <summary>
        /// Required ulong at tag 11, written even when 0.
        /// </summary>
        private ulong _roomOwner;
        [global::ProtoBuf.ProtoMember(11, IsRequired = true, Name=@"roomOwner", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public ulong roomOwner
        {
            get { return _roomOwner; }
            set { _roomOwner = value; }
        }
  
        /// <summary>
        /// Tagged 13 but declared before lastOutPoker (tag 12); on the wire lastOutPoker comes
        /// first.
        /// </summary>
        private uint _round;
        [global::ProtoBuf.ProtoMember(13, IsRequired = true, Name=@"round", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint round
        {
            get { return _round; }
            set { _round = value; }
        }
        
        /// <summary>
        /// Optional ulong at tag 12; reads 0 when unset, so test lastOutPokerSpecified to tell
        /// "none" from an explicit 0.
        /// </summary>
        private ulong? _lastOutPoker;
        [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"lastOutPoker", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public ulong lastOutPoker
        {
            get { return _lastOutPoker ?? default(ulong);}
            set { _lastOutPoker = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool lastOutPokerSpecified
        {
            get { return _lastOutPoker != null; }
            set { if (value == (_lastOutPoker == null))_lastOutPoker = value? lastOutPoker:(ulong?)null; }
        }
        private bool ShouldSerializelastOutPoker() { return lastOutPokerSpecified; }
        private void ResetlastOutPoker() { lastOutPokerSpecified = false; }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Carries a status and a selection flag with no player or chair id; both fields are required,
    /// so both are always written.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"RunnerGameStatusSelectRequest")]
    [global::System.Serializable]
    public class RunnerGameStatusSelectRequest : global::ProtoBuf.IExtensible
    {
        public RunnerGameStatusSelectRequest()
        {
        }
        
        private RunnerGameStatus _currentGameStatus;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"currentGameStatus", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public RunnerGameStatus currentGameStatus
        {
            get { return _currentGameStatus; }
            set { _currentGameStatus = value; }
        }

        private bool _bSelectRoomStatus;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"bSelectRoomStatus", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool bSelectRoomStatus
        {
            get { return _bSelectRoomStatus; }
            set { _bSelectRoomStatus = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }


    /// <summary>
    /// Reply to a status-select request. It adds a result code and the 64-bit player id, plus
    /// optional banker and turn values.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"RunnerGameStatusSelectResponse")]
    [global::System.Serializable]
    public class RunnerGameStatusSelectResponse : global::ProtoBuf.IExtensible
    {
        public RunnerGameStatusSelectResponse()
        {
        }
        
        /// <summary>
        /// Required enum written as a varint of its underlying number.
        /// </summary>
        private RunnerCmdResult _result;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public RunnerCmdResult result
        {
            get { return _result; }
            set { _result = value; }
        }
        
        private ulong _playerId;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"playerId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public ulong playerId
        {
            get { return _playerId; }
            set { _playerId = value; }
        }

        private bool _bSelectRoomStatus;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"bSelectRoomStatus", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool bSelectRoomStatus
        {
            get { return _bSelectRoomStatus; }
            set { _bSelectRoomStatus = value; }
        }

        /// <summary>
        /// Tagged 4 here but 3 in RunnerGameSceneInfo: each message numbers its fields
        /// independently, so values cannot be copied between the two by tag.
        /// </summary>
        private uint? _banker = null;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"banker", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint banker
        {
            get { return _banker ?? default(uint);}

            set { _banker = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool bankerSpecified
        {
            get { return _banker != null; }
            set { if (value == (_banker == null))_banker = value? banker:(uint?)null; }
        }
        private bool ShouldSerializebanker() { return bankerSpecified; }
        private void Resetbanker() { bankerSpecified = false; }

        private uint? _whoTurn;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"whoTurn", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint whoTurn
        {
            get { return _whoTurn ?? default(uint);}
            set { _whoTurn = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool whoTurnSpecified
        {
            get { return _whoTurn != null; }
            // Same presence rule as the other Specified setters: true on an unset value stores 0
            // explicitly, and false on a present value clears it.
            set { if (value == (_whoTurn == null))_whoTurn = value? whoTurn:(uint?)null; }
        }
        private bool ShouldSerializewhoTurn() { return whoTurnSpecified; }
        private void ResetwhoTurn() { whoTurnSpecified = false; }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Pairs a chair number with a bomb count; both members are required, so a count of 0 is still
    /// written.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"RunnerBomb")]
    [global::System.Serializable]
    public class RunnerBomb : global::ProtoBuf.IExtensible
    {
        public RunnerBomb()
        {
        }
        
        private uint _playerChairID;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"playerChairID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint playerChairID
        {
            get { return _playerChairID; }
            set { _playerChairID = value; }
        }

        private uint _bombNum;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"bombNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint bombNum
        {
            get { return _bombNum; }
            set { _bombNum = value; }
        }
        /// <summary>
        /// Keeps unrecognized fields from a received RunnerBomb so they survive being serialized
        /// again.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
