/*
 * Declares data-only message contracts serialized with protobuf-net; the classes hold tagged
 * fields and contain no logic beyond their property accessors. Larger messages nest smaller ones:
 * OxGameSceneInfo and RoomSetConfigRequest embed GameConfigInfo, OxBattleRoundOverResponse carries
 * a list of OxBattleResult, and several messages reuse OxPlayerCard, PokerCard and
 * PlayerScoreInfo. Optional scalars share one pattern: a nullable backing field, a value property
 * that falls back to a default, and a Specified flag with a ShouldSerialize/Reset pair that
 * protobuf-net consults to decide whether to write the field. Every class implements IExtensible,
 * so fields carrying tags it does not declare are held in a per-instance extension store. An
 * instance is built with its parameterless constructor, filled, then serialized, with no other
 * call order required.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;
using VelbeRo.Protobuf;

namespace OxGame
{
	/// <summary>
	/// Snapshot message combining the config, round counters, an optional banker and sponsor, and
	/// three repeated lists. Wire identity comes from the ProtoMember tag numbers, not from
	/// declaration order, so tags 6 and 7 are declared after 8 to 10 without effect; renumbering
	/// any tag breaks decoding by peers that use the old numbers.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"OxGameSceneInfo")]
	public class OxGameSceneInfo : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Parameterless constructor that protobuf-net uses to create the instance before it
		/// assigns the decoded fields.
		/// </summary>
		public OxGameSceneInfo() {}
		
		/// <summary>
		/// Starts null because the constructor does not allocate it, unlike the list fields below,
		/// which are created at construction.
		/// </summary>
		private OxGame.GameConfigInfo _gameConfigInfo;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"gameConfigInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public OxGame.GameConfigInfo gameConfigInfo
		{
			get { return _gameConfigInfo; }
			set { _gameConfigInfo = value; }
		}
		private uint _currentRound;
		/// <summary>
		/// IsRequired makes protobuf-net write this field even when it is 0. TwosComplement is a
		/// plain varint, so currentRound = 3 encodes as the key byte 0x10 ((2 &lt;&lt; 3) | 0)
		/// followed by 0x03.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"currentRound", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint currentRound
		{
			get { return _currentRound; }
			set { _currentRound = value; }
		}
		private uint _round;
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"round", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint round
		{
			get { return _round; }
			set { _round = value; }
		}
		/// <summary>
		/// Null means the field is absent and will not be written; any assigned value, including 0,
		/// means present.
		/// </summary>
		private uint? _banker;
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"banker", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint banker
		{
			// Returns 0 when absent, so a reader cannot tell an unset banker from banker 0 without
			// checking bankerSpecified.
			get { return _banker ?? default(uint); }
			// Assigning through this setter always marks the field present, even when the value is
			// 0.
			set { _banker = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool bankerSpecified
		{
			get { return _banker != null; }
			set 
			{
				// Changes state only when the requested presence differs from the current one. If
				// the field is null, setting true stores this.banker, which is 0. If it holds 5,
				// setting false clears it to null. Setting true while it holds 5 leaves 5 in
				// place.
				if ( value == (_banker == null)) { _banker = value ? this.banker : (uint?)null;}  
			}
		}
		/// <summary>
		/// protobuf-net finds this method by its ShouldSerialize prefix plus the member name, so
		/// renaming the property without renaming this method changes whether the field is written.
		/// </summary>
		private bool ShouldSerializebanker() { return bankerSpecified; }
		/// <summary>
		/// Found by the same naming convention. It clears the field back to null through
		/// bankerSpecified.
		/// </summary>
		private void Resetbanker() { bankerSpecified = false; }
		
		/// <summary>
		/// The list is readonly and its property has no setter. Deserialization appends decoded
		/// items to this same instance, and senders fill it with Add. An empty list writes nothing,
		/// so the receiver gets an empty list rather than null.
		/// </summary>
		private readonly global::System.Collections.Generic.List<PlayerAddScoreItem> _addScore = new global::System.Collections.Generic.List<PlayerAddScoreItem>();
		[global::ProtoBuf.ProtoMember(8, Name=@"addScore", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<PlayerAddScoreItem> addScore
		{
			get { return _addScore; }
		}
  
		/// <summary>
		/// Same readonly-list rule as addScore. The element type comes from the imported shared
		/// namespace, so changes to its contract also change this message's bytes.
		/// </summary>
		private readonly global::System.Collections.Generic.List<VelbeRo.Protobuf.PlayerScoreInfo> _playerScoreInfo = new global::System.Collections.Generic.List<VelbeRo.Protobuf.PlayerScoreInfo>();
		[global::ProtoBuf.ProtoMember(9, Name=@"playerScoreInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<VelbeRo.Protobuf.PlayerScoreInfo> playerScoreInfo
		{
			get { return _playerScoreInfo; }
		}
  
		/// <summary>
		/// Same readonly-list rule. OxPlayerCard entries are written in list order under tag 10.
		/// </summary>
		private readonly global::System.Collections.Generic.List<OxPlayerCard> _playersCard = new global::System.Collections.Generic.List<OxPlayerCard>();
		[global::ProtoBuf.ProtoMember(10, Name=@"playersCard", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<OxPlayerCard> playersCard
		{
			get { return _playersCard; }
		}
  
		/// <summary>
		/// Same nullable-presence pattern as banker, but for a 64-bit id. As a varint, a large id
		/// can take up to 10 bytes.
		/// </summary>
		private ulong? _sponsorId;
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"sponsorId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public ulong sponsorId
		{
			get { return _sponsorId ?? default(ulong); }
			set { _sponsorId = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool sponsorIdSpecified
		{
			get { return _sponsorId != null; }
			set 
			{
				if ( value == (_sponsorId == null)) { _sponsorId = value ? this.sponsorId : (ulong?)null;}  
			}
		}
		private bool ShouldSerializesponsorId() { return sponsorIdSpecified; }
		private void ResetsponsorId() { sponsorIdSpecified = false; }
		
		private string _sponsorName;
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"sponsorName", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string sponsorName
		{
			// Falls back to an empty string when absent, so callers never receive null here. Use
			// sponsorNameSpecified to tell absent apart from explicitly empty.
			get { return _sponsorName ?? ""; }
			set { _sponsorName = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool sponsorNameSpecified
		{
			get { return _sponsorName != null; }
			set 
			{
				// If the field is null, setting true stores the getter's fallback, an empty
				// string, which is then written as a zero-length string field.
				if ( value == (_sponsorName == null)) { _sponsorName = value ? this.sponsorName : (string)null;}  
			}
		}
		private bool ShouldSerializesponsorName() { return sponsorNameSpecified; }
		private void ResetsponsorName() { sponsorNameSpecified = false; }
		
		/// <summary>
		/// Required, so it is written even when 0. Because the field is not nullable, there is no
		/// Specified flag and no way to mark it absent.
		/// </summary>
		private ulong _roomOwner;
		[global::ProtoBuf.ProtoMember(11, IsRequired = true, Name=@"roomOwner", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public ulong roomOwner
		{
			get { return _roomOwner; }
			set { _roomOwner = value; }
		}
		/// <summary>
		/// Holds fields read from the wire whose tags this class does not declare. It stays null
		/// until an extension store is requested.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		/// <summary>
		/// Explicit IExtensible implementation. Extensible.GetExtensionObject creates the store in
		/// extensionObject only when createIfMissing is true. Each class below repeats this same
		/// two-member pattern.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}
	
	/// <summary>
	/// Carries two required fields, so both are always written: the enum as its numeric value and
	/// the bool as 0 or 1.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"OxGameStatusSelectRequest")]
	public class OxGameStatusSelectRequest : global::ProtoBuf.IExtensible
	{
		public OxGameStatusSelectRequest() {}
		
		/// <summary>
		/// With TwosComplement, an enum is encoded as its underlying numeric value in a varint.
		/// Reordering or renumbering OxGameStatus members therefore changes what peers decode.
		/// </summary>
		private OxGame.OxGameStatus _currentGameStatus;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"currentGameStatus", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public OxGame.OxGameStatus currentGameStatus
		{
			get { return _currentGameStatus; }
			set { _currentGameStatus = value; }
		}
		private bool _bSelectRoomStatus;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"bSelectRoomStatus", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool bSelectRoomStatus
		{
			get { return _bSelectRoomStatus; }
			set { _bSelectRoomStatus = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}
	
	/// <summary>
	/// Carries a result, a player id and a flag, all required, plus banker, which is optional here
	/// but required in OxBattleStartResponse.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"OxGameStatusSelectResponse")]
	public class OxGameStatusSelectResponse : global::ProtoBuf.IExtensible
	{
		public OxGameStatusSelectResponse() {}
		
		private OxGame.OxCmdResult _result;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public OxGame.OxCmdResult result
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
		/// Same nullable-presence pattern as OxGameSceneInfo.banker: it reads 0 when absent, and
		/// bankerSpecified reports whether it was sent.
		/// </summary>
		private uint? _banker;
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"banker", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint banker
		{
			get { return _banker ?? default(uint); }
			set { _banker = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool bankerSpecified
		{
			get { return _banker != null; }
			set 
			{
				// Follows the same trace as in OxGameSceneInfo: setting true on an absent banker
				// stores 0, and setting false on a present one clears it to null.
				if ( value == (_banker == null)) { _banker = value ? this.banker : (uint?)null;}  
			}
		}
		private bool ShouldSerializebanker() { return bankerSpecified; }
		private void Resetbanker() { bankerSpecified = false; }
		
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}
	
	/// <summary>
	/// Nested config record holding two required enums. It is embedded by OxGameSceneInfo and
	/// RoomSetConfigRequest, so any change to it alters both messages.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GameConfigInfo")]
	public class GameConfigInfo : global::ProtoBuf.IExtensible
	{
		public GameConfigInfo() {}
		
		private OxGame.enPlayingMethod _playingMethod;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"playingMethod", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public OxGame.enPlayingMethod playingMethod
		{
			get { return _playingMethod; }
			set { _playingMethod = value; }
		}
		private OxGame.enDeductCard _deductCard;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"deductCard", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public OxGame.enDeductCard deductCard
		{
			get { return _deductCard; }
			set { _deductCard = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}
	
	/// <summary>
	/// Wraps a single GameConfigInfo under tag 1. Like the scene info, the nested object starts
	/// null after construction.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RoomSetConfigRequest")]
	public class RoomSetConfigRequest : global::ProtoBuf.IExtensible
	{
		public RoomSetConfigRequest() {}
		
		private OxGame.GameConfigInfo _gameConfigInfo;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"gameConfigInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public OxGame.GameConfigInfo gameConfigInfo
		{
			get { return _gameConfigInfo; }
			set { _gameConfigInfo = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}
	
	/// <summary>
	/// Holds only a command result. As a required enum, it is written even when its numeric value
	/// is 0.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RoomSetConfigResponse")]
	public class RoomSetConfigResponse : global::ProtoBuf.IExtensible
	{
		public RoomSetConfigResponse() {}
		
		private OxGame.OxCmdResult _result;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public OxGame.OxCmdResult result
		{
			get { return _result; }
			set { _result = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}
	
	/// <summary>
	/// Per-player entry repeated inside OxBattleRoundOverResponse.battleResults. Tags run 1, 4, 2,
	/// 3, 7, 5, 6, 8 in declaration order, and only the numbers matter on the wire.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"OxBattleResult")]
	public class OxBattleResult : global::ProtoBuf.IExtensible
	{
		public OxBattleResult() {}
		
		private uint _playerChairID;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"playerChairID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint playerChairID
		{
			get { return _playerChairID; }
			set { _playerChairID = value; }
		}
		/// <summary>
		/// Readonly card list under tag 4. Decoded cards are appended here, and an empty list
		/// writes no bytes.
		/// </summary>
		private readonly global::System.Collections.Generic.List<VelbeRo.Protobuf.PokerCard> _cards = new global::System.Collections.Generic.List<VelbeRo.Protobuf.PokerCard>();
		[global::ProtoBuf.ProtoMember(4, Name=@"cards", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<VelbeRo.Protobuf.PokerCard> cards
		{
			get { return _cards; }
		}
  
		private int _score;
		/// <summary>
		/// A signed int written as TwosComplement. A negative score is sign-extended to 64 bits, so
		/// -1 takes ten varint bytes while 1 takes one. Switching to ZigZag would change the bytes
		/// and break peers that still decode the old way.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int score
		{
			get { return _score; }
			set { _score = value; }
		}
		private int _totalScore;
		/// <summary>
		/// Same encoding as score. It is also required, so a total of 0 is still written.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"totalScore", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int totalScore
		{
			get { return _totalScore; }
			set { _totalScore = value; }
		}
		private OxGame.PbOxRuleType _ruleType;
		/// <summary>
		/// Enum written as its numeric value, declared under tag 7 even though it sits before tags
		/// 5 and 6 in the file.
		/// </summary>
		[global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"ruleType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public OxGame.PbOxRuleType ruleType
		{
			get { return _ruleType; }
			set { _ruleType = value; }
		}
		private uint _niiuniuTimes;
		/// <summary>
		/// Required unsigned counter written even when 0. The name is used exactly as the wire
		/// contract spells it.
		/// </summary>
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
		private uint? _ruleTimes;
		/// <summary>
		/// The only optional scalar in this class. It follows the nullable pattern, reads 0 when
		/// absent, and is written only when ruleTimesSpecified is true.
		/// </summary>
		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"ruleTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint ruleTimes
		{
			get { return _ruleTimes ?? default(uint); }
			set { _ruleTimes = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool ruleTimesSpecified
		{
			get { return _ruleTimes != null; }
			set 
			{
				// If the field is null, setting true stores 0. If it is present, setting false
				// clears it. Any other combination leaves it unchanged.
				if ( value == (_ruleTimes == null)) { _ruleTimes = value ? this.ruleTimes : (uint?)null;}  
			}
		}
		private bool ShouldSerializeruleTimes() { return ruleTimesSpecified; }
		private void ResetruleTimes() { ruleTimesSpecified = false; }
		
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}
	
	/// <summary>
	/// Here banker is required and not nullable, so it is always written, even as 0, unlike the
	/// optional banker in the select response and scene info.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"OxBattleStartResponse")]
	public class OxBattleStartResponse : global::ProtoBuf.IExtensible
	{
		public OxBattleStartResponse() {}
		
		private uint _banker;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"banker", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint banker
		{
			get { return _banker; }
			set { _banker = value; }
		}
		/// <summary>
		/// Readonly list of OxPlayerCard under tag 3. It starts empty and is filled with Add before
		/// serialization.
		/// </summary>
		private readonly global::System.Collections.Generic.List<OxPlayerCard> _playersCard = new global::System.Collections.Generic.List<OxPlayerCard>();
		[global::ProtoBuf.ProtoMember(3, Name=@"playersCard", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<OxPlayerCard> playersCard
		{
			get { return _playersCard; }
		}
  
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}
	
	/// <summary>
	/// Single required bool, written as 0 or 1 even when false.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PlayerQiangZhuangRequest")]
	public class PlayerQiangZhuangRequest : global::ProtoBuf.IExtensible
	{
		public PlayerQiangZhuangRequest() {}
		
		private bool _isQiang;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"isQiang", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool isQiang
		{
			get { return _isQiang; }
			set { _isQiang = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}
	
	/// <summary>
	/// Carries the result, the chair id and the isQiang flag, all required, so all three are always
	/// written.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PlayerQiangZhuangResponse")]
	public class PlayerQiangZhuangResponse : global::ProtoBuf.IExtensible
	{
		public PlayerQiangZhuangResponse() {}
		
		private OxGame.OxCmdResult _result;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public OxGame.OxCmdResult result
		{
			get { return _result; }
			set { _result = value; }
		}
		private uint _playerChairID;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"playerChairID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint playerChairID
		{
			get { return _playerChairID; }
			set { _playerChairID = value; }
		}
		private bool _isQiang;
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"isQiang", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool isQiang
		{
			get { return _isQiang; }
			set { _isQiang = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}
	
	/// <summary>
	/// Single required chair id under tag 1, written even when the chair is 0.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"DetermineBankerPush")]
	public class DetermineBankerPush : global::ProtoBuf.IExtensible
	{
		public DetermineBankerPush() {}
		
		private uint _wBankerChairID;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"wBankerChairID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint wBankerChairID
		{
			get { return _wBankerChairID; }
			set { _wBankerChairID = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}
	
	/// <summary>
	/// Required enum whose numeric value goes on the wire. Changing enAddScoreNumber member values
	/// changes what this request means to the receiver.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PlayerAddScoreRequest")]
	public class PlayerAddScoreRequest : global::ProtoBuf.IExtensible
	{
		public PlayerAddScoreRequest() {}
		
		private OxGame.enAddScoreNumber _addScore;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"addScore", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public OxGame.enAddScoreNumber addScore
		{
			get { return _addScore; }
			set { _addScore = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}
	
	/// <summary>
	/// Result, cards and ruleType. The cards list is readonly and appended to during decoding; the
	/// other two are required and always written.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PlayerAddScoreResponse")]
	public class PlayerAddScoreResponse : global::ProtoBuf.IExtensible
	{
		public PlayerAddScoreResponse() {}
		
		private OxGame.OxCmdResult _result;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public OxGame.OxCmdResult result
		{
			get { return _result; }
			set { _result = value; }
		}
		private readonly global::System.Collections.Generic.List<VelbeRo.Protobuf.PokerCard> _cards = new global::System.Collections.Generic.List<VelbeRo.Protobuf.PokerCard>();
		[global::ProtoBuf.ProtoMember(2, Name=@"cards", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<VelbeRo.Protobuf.PokerCard> cards
		{
			get { return _cards; }
		}
  
		private OxGame.PbOxRuleType _ruleType;
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"ruleType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public OxGame.PbOxRuleType ruleType
		{
			get { return _ruleType; }
			set { _ruleType = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}
	
	/// <summary>
	/// Declared tags start at 2. The chair id and the enum amount are both required and always
	/// written.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"OtherPlayerAddScorePush")]
	public class OtherPlayerAddScorePush : global::ProtoBuf.IExtensible
	{
		public OtherPlayerAddScorePush() {}
		
		private uint _playerChairID;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"playerChairID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint playerChairID
		{
			get { return _playerChairID; }
			set { _playerChairID = value; }
		}
		private OxGame.enAddScoreNumber _addScore;
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"addScore", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public OxGame.enAddScoreNumber addScore
		{
			get { return _addScore; }
			set { _addScore = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}
	
	/// <summary>
	/// Readonly card list under tag 1, plus a required ruleType written as its enum value.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BankerPokerCardPush")]
	public class BankerPokerCardPush : global::ProtoBuf.IExtensible
	{
		public BankerPokerCardPush() {}
		/// <summary>
		/// Created at construction, so cards is never null. Senders add cards to this list; they do
		/// not replace it.
		/// </summary>
		private readonly global::System.Collections.Generic.List<VelbeRo.Protobuf.PokerCard> _cards = new global::System.Collections.Generic.List<VelbeRo.Protobuf.PokerCard>();
		[global::ProtoBuf.ProtoMember(1, Name=@"cards", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<VelbeRo.Protobuf.PokerCard> cards
		{
			get { return _cards; }
		}
  
		private OxGame.PbOxRuleType _ruleType;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"ruleType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public OxGame.PbOxRuleType ruleType
		{
			get { return _ruleType; }
			set { _ruleType = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}
	
	/// <summary>
	/// Has no fields, so an instance serializes to zero bytes unless extension data has been
	/// attached.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PlayerOpenCardRequest")]
	public class PlayerOpenCardRequest : global::ProtoBuf.IExtensible
	{
		public PlayerOpenCardRequest() {}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}
	
	/// <summary>
	/// Result, chair id, cards and ruleType, with tags numbered in declaration order. Only the
	/// cards list can be empty on the wire.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PlayerOpenCardResponse")]
	public class PlayerOpenCardResponse : global::ProtoBuf.IExtensible
	{
		public PlayerOpenCardResponse() {}
		
		private OxGame.OxCmdResult _result;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public OxGame.OxCmdResult result
		{
			get { return _result; }
			set { _result = value; }
		}
		private uint _playerChairID;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"playerChairID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint playerChairID
		{
			get { return _playerChairID; }
			set { _playerChairID = value; }
		}
		private readonly global::System.Collections.Generic.List<VelbeRo.Protobuf.PokerCard> _cards = new global::System.Collections.Generic.List<VelbeRo.Protobuf.PokerCard>();
		[global::ProtoBuf.ProtoMember(3, Name=@"cards", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<VelbeRo.Protobuf.PokerCard> cards
		{
			get { return _cards; }
		}
  
		private OxGame.PbOxRuleType _ruleType;
		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"ruleType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public OxGame.PbOxRuleType ruleType
		{
			get { return _ruleType; }
			set { _ruleType = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}
	
	/// <summary>
	/// isBattleRoomOver uses tag 3 but is declared after battleResults at tag 4, which has no
	/// effect on the wire format.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"OxBattleRoundOverResponse")]
	public class OxBattleRoundOverResponse : global::ProtoBuf.IExtensible
	{
		public OxBattleRoundOverResponse() {}
		
		private uint _currentRound;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"currentRound", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint currentRound
		{
			get { return _currentRound; }
			set { _currentRound = value; }
		}
		private uint _round;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"round", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint round
		{
			get { return _round; }
			set { _round = value; }
		}
		/// <summary>
		/// Readonly list of nested OxBattleResult records, one per entry written under tag 4. Each
		/// record is serialized as its own length-prefixed message.
		/// </summary>
		private readonly global::System.Collections.Generic.List<OxBattleResult> _battleResults = new global::System.Collections.Generic.List<OxBattleResult>();
		[global::ProtoBuf.ProtoMember(4, Name=@"battleResults", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<OxBattleResult> battleResults
		{
			get { return _battleResults; }
		}
  
		private bool _isBattleRoomOver;
		/// <summary>
		/// Required bool, so false is still written as 0.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"isBattleRoomOver", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool isBattleRoomOver
		{
			get { return _isBattleRoomOver; }
			set { _isBattleRoomOver = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}
	
	/// <summary>
	/// Has no fields, like PlayerOpenCardRequest, and serializes to zero bytes unless extension
	/// data is present.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"OxBattleReadyRequest")]
	public class OxBattleReadyRequest : global::ProtoBuf.IExtensible
	{
		public OxBattleReadyRequest() {}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}
	
	/// <summary>
	/// Carries a required result and player id, both written even when 0.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"OxBattleReadyResponse")]
	public class OxBattleReadyResponse : global::ProtoBuf.IExtensible
	{
		public OxBattleReadyResponse() {}
		
		private OxGame.OxCmdResult _result;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public OxGame.OxCmdResult result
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
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}
}
