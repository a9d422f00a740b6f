/*
 * Defines protobuf-net message contracts for one card game: a player's shown 510k cards,
 * per-player status choices gathered into a status push, a player's card holdings, a full scene
 * snapshot, and a status-select request and response. GodGameSceneInfo composes the others,
 * nesting GodPlayerCard and GodShow510kInfo lists together with shared score, config and card
 * types. Every class keeps repeated fields as getter-only lists that the serializer fills in
 * place. Optional scalars use a nullable backing field plus Specified, ShouldSerialize and Reset
 * members, which protobuf-net finds by name. Every class also implements IExtensible, so unknown
 * fields survive a round trip.
 */
using System.Collections.Generic;
using global::ProtoBuf;
using VelbeRo.Protobuf;

namespace GodGame
{
	/// <summary>
	/// A single player's show: chair, banker flag, the shown cards and a score. All three scalars
	/// are required, so zero or false is still written rather than omitted.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GodShow510kInfo")]
	public class GodShow510kInfo : global::ProtoBuf.IExtensible
	{
		public GodShow510kInfo() {}
			
      /// <summary>
      /// A getter-only list: decoding appends cards to this instance, and callers edit its contents
      /// rather than replace it. An empty list emits nothing for tag 3.
      /// </summary>
      private readonly global::System.Collections.Generic.List<VelbeRo.Protobuf.PokerCard> _cards = new global::System.Collections.Generic.List<VelbeRo.Protobuf.PokerCard>();
		[global::ProtoBuf.ProtoMember(3, Name=@"cards", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<PokerCard> cards
		{
			get { return _cards; }
		}
			
		private uint _playerChairID;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"playerChairID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint playerChairID
		{
			get { return _playerChairID; }
			set { _playerChairID = value; }
		}
		/// <summary>
		/// Because it is required, a false value is still written to the wire instead of being
		/// dropped as a default.
		/// </summary>
		private bool _isBankerPlayer;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"isBankerPlayer", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool isBankerPlayer
		{
			get { return _isBankerPlayer; }
			set { _isBankerPlayer = value; }
		}

		/// <summary>
		/// Declared last but carries tag 4. Wire order follows the tag numbers, so this field is
		/// written after cards (tag 3).
		/// </summary>
		private uint _score510k;
		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"score510k", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint score510k
		{
			get { return _score510k; }
			set { _score510k = value; }
		}

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	/// One chair's status choice. GodGameStatusPush carries these as its select list.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PlayerStatusSelect")]
	public class PlayerStatusSelect : global::ProtoBuf.IExtensible
	{
		public PlayerStatusSelect() {}
			
		private uint _playerChairID;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"playerChairID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint playerChairID
		{
			get { return _playerChairID; }
			set { _playerChairID = value; }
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
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GodGameStatusPush")]
	public class GodGameStatusPush : global::ProtoBuf.IExtensible
	{
		public GodGameStatusPush() {}
			
      /// <summary>
      /// Entries keep the order in which they were added or decoded. This class does not filter out
      /// duplicate chairs.
      /// </summary>
      private readonly global::System.Collections.Generic.List<PlayerStatusSelect> _select = new global::System.Collections.Generic.List<PlayerStatusSelect>();
		[global::ProtoBuf.ProtoMember(2, Name=@"select", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<PlayerStatusSelect> select
		{
			get { return _select; }
		}
			
		/// <summary>
		/// The enum is written as a varint of its underlying integer value.
		/// </summary>
		private GodGameStatus _currentRoomStatus;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"currentRoomStatus", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public GodGameStatus currentRoomStatus
		{
			get { return _currentRoomStatus; }
			set { _currentRoomStatus = value; }
		}

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	/// One player's holdings: current cards, last-played cards, chair, and an optional card count.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GodPlayerCard")]
	public class GodPlayerCard : global::ProtoBuf.IExtensible
	{
		public GodPlayerCard() {}
		
      private readonly global::System.Collections.Generic.List<VelbeRo.Protobuf.PokerCard> _cards = new global::System.Collections.Generic.List<VelbeRo.Protobuf.PokerCard>();
		[global::ProtoBuf.ProtoMember(3, Name=@"cards", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<PokerCard> cards
		{
			get { return _cards; }
		}

      /// <summary>
      /// A second independent getter-only list, so cards and lastCards must each be cleared or
      /// filled on their own.
      /// </summary>
      private readonly global::System.Collections.Generic.List<VelbeRo.Protobuf.PokerCard> _lastCards = new global::System.Collections.Generic.List<VelbeRo.Protobuf.PokerCard>();
		[global::ProtoBuf.ProtoMember(4, Name=@"lastCards", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<PokerCard> lastCards
		{
			get { return _lastCards; }
		}

		private uint _playerChairID;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"playerChairID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint playerChairID
		{
			get { return _playerChairID; }
			set { _playerChairID = value; }
		}

		/// <summary>
		/// A nullable int so that "not sent" differs from 0. With TwosComplement a negative count
		/// is a plain varint, so -1 takes ten bytes on the wire.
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
			set
			{
				// For example, assigning cardCount = 0 makes it specified, and tag 2 is written as
				// 0. Setting cardCountSpecified = false then clears it back to null, and the
				// getter still reads 0.
				if (value == (_cardCount == null))
					_cardCount = value ? cardCount : (int?)null;
			}
		}
		private bool ShouldSerializecardCount() { return cardCountSpecified; }
		private void ResetcardCount() { cardCountSpecified = false; }

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	/// A full-table snapshot: config, round counters, seat roles, sponsor, per-player cards and
	/// scores, 510k shows and hold-king data. Required scalars are always written, while the
	/// optional ones are written only when specified.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GodGameSceneInfo")]
	public class GodGameSceneInfo : global::ProtoBuf.IExtensible
	{
		public GodGameSceneInfo() {}
		
      /// <summary>
      /// A getter-only list filled in place on decode. It nests message types that are not declared
      /// in this namespace.
      /// </summary>
      private readonly global::System.Collections.Generic.List<VelbeRo.Protobuf.PlayerScoreInfo> _playerScoreInfo = new global::System.Collections.Generic.List<VelbeRo.Protobuf.PlayerScoreInfo>();
		[global::ProtoBuf.ProtoMember(9, Name=@"playerScoreInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<PlayerScoreInfo> playerScoreInfo
		{
			get { return _playerScoreInfo; }
		}

      /// <summary>
      /// One GodPlayerCard per entry. The list does not enforce one entry per chair.
      /// </summary>
      private readonly global::System.Collections.Generic.List<GodPlayerCard> _playersCard = new global::System.Collections.Generic.List<GodPlayerCard>();
		[global::ProtoBuf.ProtoMember(10, Name=@"playersCard", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<GodPlayerCard> playersCard
		{
			get { return _playersCard; }
		}

		/// <summary>
		/// A required nested message, so the serializer expects a value here rather than treating
		/// it as optional.
		/// </summary>
		private GameConfigInfo _gameConfigInfo;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"gameConfigInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public GameConfigInfo gameConfigInfo
		{
			get { return _gameConfigInfo; }
			set { _gameConfigInfo = value; }
		}

		private uint _currentRound;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"currentRound", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint currentRound
		{
			get { return _currentRound; }
			set { _currentRound = value; }
		}

        /// <summary>
        /// Tag 16 is declared between tags 2 and 3, but the wire order follows the tags, so round
        /// is written last.
        /// </summary>
        private uint _round;
		[global::ProtoBuf.ProtoMember(16, IsRequired = true, Name=@"round", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint round
		{
			get { return _round; }
			set { _round = value; }
		}


		/// <summary>
		/// An optional seat value. The getter returns 0 when unset, so check bankerSpecified before
		/// treating 0 as a real chair.
		/// </summary>
		private uint? _banker;
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"banker", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
				// Switching this to true while unset stores the current getter value (0) as
				// explicit, and switching it to false clears it. Setting the state it already has
				// does nothing.
				if (value == (_banker == null))
					_banker = value ? banker : (uint?)null;
			}
		}
		private bool ShouldSerializebanker() { return bankerSpecified; }
		private void Resetbanker() { bankerSpecified = false; }

      /// <summary>
      /// Same optional-uint pattern as banker, for tag 4.
      /// </summary>
      private uint? _whoTurn;
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"whoTurn", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint whoTurn
		{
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
				if (value == (_whoTurn == null))
					_whoTurn = value ? whoTurn : (uint?)null;
			}
		}
		private bool ShouldSerializewhoTurn() { return whoTurnSpecified; }
		private void ResetwhoTurn() { whoTurnSpecified = false; }

      /// <summary>
      /// An optional ulong on tag 5, using the same pattern. The getter returns 0 when unset.
      /// </summary>
      private ulong? _sponsorId;
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"sponsorId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
				if (value == (_sponsorId == null))
					_sponsorId = value ? sponsorId : (ulong?)null;
			}
		}
		private bool ShouldSerializesponsorId() { return sponsorIdSpecified; }
		private void ResetsponsorId() { sponsorIdSpecified = false; }

		/// <summary>
		/// The getter turns null into string.Empty. Assigning "" therefore counts as specified and
		/// writes an empty tag 6, while assigning null leaves it off the wire.
		/// </summary>
		private string _sponsorName;
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"sponsorName", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string sponsorName
		{
			get { return _sponsorName ?? string.Empty; }
			set { _sponsorName = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool sponsorNameSpecified
		{
			get { return _sponsorName != null; }
			set
			{
				// Setting this to true while null stores sponsorName, which reads string.Empty, so
				// the field becomes an explicit empty string.
				if (value == (_sponsorName == null))
					_sponsorName = value ? sponsorName : (string)null;
			}
		}
		private bool ShouldSerializesponsorName() { return sponsorNameSpecified; }
		private void ResetsponsorName() { sponsorNameSpecified = false; }

		/// <summary>
		/// A required uint, so 0 is still written.
		/// </summary>
		private uint _doubling;
		[global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"doubling", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint doubling
		{
			get { return _doubling; }
			set { _doubling = value; }
		}

		/// <summary>
		/// A required chair value. Unlike banker, it has no unset state, so 0 is always sent.
		/// </summary>
		private uint _holdKingChair;
		[global::ProtoBuf.ProtoMember(8, IsRequired = true, Name=@"holdKingChair", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint holdKingChair
		{
			get { return _holdKingChair; }
			set { _holdKingChair = value; }
		}

		/// <summary>
		/// A required ulong on tag 11, declared out of tag order like the other fields.
		/// </summary>
		private ulong _roomOwner;
		[global::ProtoBuf.ProtoMember(11, IsRequired = true, Name=@"roomOwner", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public ulong roomOwner
		{
			get { return _roomOwner; }
			set { _roomOwner = value; }
		}

		/// <summary>
		/// An optional ulong on tag 12, following the same nullable pattern as sponsorId.
		/// </summary>
		private ulong? _lastOutPoker;
		[global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"lastOutPoker", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
				if (value == (_lastOutPoker == null))
					_lastOutPoker = value ? lastOutPoker : (ulong?)null;
			}
		}
		private bool ShouldSerializelastOutPoker() { return lastOutPokerSpecified; }
		private void ResetlastOutPoker() { lastOutPokerSpecified = false; }

      /// <summary>
      /// A getter-only list of GodShow510kInfo entries, appended in place on decode.
      /// </summary>
      private readonly global::System.Collections.Generic.List<GodShow510kInfo> _show510kInfo = new global::System.Collections.Generic.List<GodShow510kInfo>();
		[global::ProtoBuf.ProtoMember(13, Name=@"show510kInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<GodShow510kInfo> show510kInfo
		{
			get { return _show510kInfo; }
		}

		/// <summary>
		/// An optional sub-message that starts as null. DefaultValue(null) means a null value is
		/// not written.
		/// </summary>
		private GodPlyerHoldKingInfo _holdKingInfo = null;
		[global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"holdKingInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public GodPlyerHoldKingInfo holdKingInfo
		{
			get { return _holdKingInfo; }
			set { _holdKingInfo = value; }
		}

      /// <summary>
      /// A separate list from the cards inside each show entry. It is filled independently and is
      /// empty unless populated.
      /// </summary>
      private readonly global::System.Collections.Generic.List<VelbeRo.Protobuf.PokerCard> _thisRound510kcards = new global::System.Collections.Generic.List<VelbeRo.Protobuf.PokerCard>();
		[global::ProtoBuf.ProtoMember(15, Name=@"thisRound510kcards", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<PokerCard> thisRound510kcards
		{
			get { return _thisRound510kcards; }
		}

		/// <summary>
		/// Storage for unknown fields, created only when GetExtensionObject is called with
		/// createIfMissing true.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	/// A request that pairs a game status with a yes/no choice. Both are required, so false and the
	/// enum's zero value are still sent.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GodGameStatusSelectRequest")]
	public class GodGameStatusSelectRequest : global::ProtoBuf.IExtensible
	{
		public GodGameStatusSelectRequest() {}
			
		private GodGameStatus _currentGameStatus;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"currentGameStatus", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public GodGameStatus currentGameStatus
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
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	/// The reply to a status selection: result, player, echoed choice, optional banker and turn,
	/// and the doubling value.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GodGameStatusSelectResponse")]
	public class GodGameStatusSelectResponse : global::ProtoBuf.IExtensible
	{
		public GodGameStatusSelectResponse() {}
		
		/// <summary>
		/// The enum is written as a varint. As a required field, its zero value is still emitted.
		/// </summary>
		private GodCmdResult _result;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public GodCmdResult result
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
		/// An optional field using the same nullable pattern as GodGameSceneInfo.banker: it reads 0
		/// when unset and is sent only when bankerSpecified is true.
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
				if (value == (_banker == null))
					_banker = value ? banker : (uint?)null;
			}
		}
		private bool ShouldSerializebanker() { return bankerSpecified; }
		private void Resetbanker() { bankerSpecified = false; }

		/// <summary>
		/// An optional field on tag 5. It is independent of banker, so either one, both or neither
		/// may be present.
		/// </summary>
		private uint? _whoTurn;
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"whoTurn", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint whoTurn
		{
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
				if (value == (_whoTurn == null))
					_whoTurn = value ? whoTurn : (uint?)null;
			}
		}
		private bool ShouldSerializewhoTurn() { return whoTurnSpecified; }
		private void ResetwhoTurn() { whoTurnSpecified = false; }

		/// <summary>
		/// The explicit default(uint) equals the implicit zero, and because the field is required,
		/// 0 is still written.
		/// </summary>
		private uint _doubling = default(uint);
		[global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"doubling", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint doubling
		{
			get { return _doubling; }
			set { _doubling = value; }
		}

		/// <summary>
		/// Holds unknown fields so that a re-serialized response still carries them.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
