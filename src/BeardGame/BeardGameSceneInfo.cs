/*
 * Holds one snapshot of the beard game scene as a protobuf-net message: game configuration, round
 * counters, room owner, sponsor, scores, each player's cards and the shared out cards. Required
 * scalars are plain backing fields. Optional scalars keep a nullable backing value whose getter
 * substitutes a default, and each is paired with a Specified flag and ShouldSerialize/Reset
 * methods that protobuf-net consults, so only values actually set go on the wire. Repeated members
 * are getter-only lists created with the object and filled in place by the serializer. Fields on
 * the wire that the contract does not declare are kept in the extension object.
 */
namespace BeardGame
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BeardGameSceneInfo")]
	public partial class BeardGameSceneInfo : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Nothing is set here: the field initialisers alone give a new instance empty lists, and
		/// every optional member starts unset.
		/// </summary>
		public BeardGameSceneInfo() {}
		
		private GameConfigInfo _gameConfigInfo;
		/// <summary>
		/// The number in each ProtoMember is the field's wire identity, so renumbering any member
		/// breaks every message already encoded. IsRequired makes protobuf-net write the member
		/// unconditionally instead of skipping it.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"gameConfigInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public GameConfigInfo gameConfigInfo
		{
			get { return _gameConfigInfo; }
			set { _gameConfigInfo = value; }
		}
		private uint _currentRound;
		/// <summary>
		/// currentRound and round are required varints, so a value of 0 is still written.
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
		/// A null backing value means banker was never set or received. The getter then reports 0,
		/// so only bankerSpecified tells an absent banker from an explicit 0.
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
			// The toggle acts only when the request differs from the current state. Setting true
			// on an unset field stores the getter's value, 0, which makes 0 present. Setting false
			// on a set field clears it to null. Setting the state it already has changes nothing.
			set { if (value == (_banker == null)) _banker = value ? this.banker : (uint?)null; }
		}
		/// <summary>
		/// protobuf-net finds these two methods by name: it skips the field while ShouldSerialize
		/// returns false, and Reset clears it, both through the Specified flag.
		/// </summary>
		private bool ShouldSerializebanker() { return bankerSpecified; }
		private void Resetbanker() { bankerSpecified = false; }
		
		private BeardOperateMessage _operate;
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"operate", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public BeardOperateMessage operate
		{
			get { return _operate; }
			set { _operate = value; }
		}
		
		private ulong? _sponsorId;
		/// <summary>
		/// sponsorId follows banker's optional pattern but with a 64-bit value.
		/// </summary>
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"sponsorId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
			set { if (value == (_sponsorId == null)) _sponsorId = value ? this.sponsorId : (ulong?)null; }
		}
		private bool ShouldSerializesponsorId() { return sponsorIdSpecified; }
		private void ResetsponsorId() { sponsorIdSpecified = false; }
		
		private string _sponsorName;
		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"sponsorName", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string sponsorName
		{
			// When unset the getter yields an empty string rather than null, so
			// sponsorNameSpecified, which tests the backing field, is the only test for whether a
			// name arrived.
			get { return _sponsorName ?? string.Empty; }
			set { _sponsorName = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool sponsorNameSpecified
		{
			get { return _sponsorName != null; }
			set { if (value == (_sponsorName == null)) _sponsorName = value ? this.sponsorName : (string)null; }
		}
		private bool ShouldSerializesponsorName() { return sponsorNameSpecified; }
		private void ResetsponsorName() { sponsorNameSpecified = false; }
		
		/// <summary>
		/// With no setter, protobuf-net adds decoded items to this same list. Merging into an
		/// existing instance therefore appends to the old entries instead of replacing them.
		/// </summary>
		private readonly global::System.Collections.Generic.List<VelbeRo.Protobuf.PlayerScoreInfo> _playerScoreInfo = new global::System.Collections.Generic.List<VelbeRo.Protobuf.PlayerScoreInfo>();
		[global::ProtoBuf.ProtoMember(9, Name=@"playerScoreInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<VelbeRo.Protobuf.PlayerScoreInfo> playerScoreInfo
		{
			get { return _playerScoreInfo; }
		}
		
		private readonly global::System.Collections.Generic.List<BeardPlayerCard> _playersCard = new global::System.Collections.Generic.List<BeardPlayerCard>();
		[global::ProtoBuf.ProtoMember(10, Name=@"playersCard", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<BeardPlayerCard> playersCard
		{
			get { return _playersCard; }
		}
		
		private ulong _roomOwner;
		/// <summary>
		/// roomOwner is required, so it is always written, even as 0.
		/// </summary>
		[global::ProtoBuf.ProtoMember(11, IsRequired = true, Name=@"roomOwner", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public ulong roomOwner
		{
			get { return _roomOwner; }
			set { _roomOwner = value; }
		}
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
			set { if (value == (_lastOutPoker == null)) _lastOutPoker = value ? this.lastOutPoker : (ulong?)null; }
		}
		private bool ShouldSerializelastOutPoker() { return lastOutPokerSpecified; }
		private void ResetlastOutPoker() { lastOutPokerSpecified = false; }
		
		private uint? _bottomCardCount;
		[global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"bottomCardCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint bottomCardCount
		{
			get { return _bottomCardCount ?? default(uint); }
			set { _bottomCardCount = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool bottomCardCountSpecified
		{
			get { return _bottomCardCount != null; }
			set { if (value == (_bottomCardCount == null)) _bottomCardCount = value ? this.bottomCardCount : (uint?)null; }
		}
		private bool ShouldSerializebottomCardCount() { return bottomCardCountSpecified; }
		private void ResetbottomCardCount() { bottomCardCountSpecified = false; }
		
		private readonly global::System.Collections.Generic.List<PbBeardCard> _outCard = new global::System.Collections.Generic.List<PbBeardCard>();
		[global::ProtoBuf.ProtoMember(14, Name=@"outCard", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<PbBeardCard> outCard
		{
			get { return _outCard; }
		}
		
		private BeardWheelStatus? _beardWheelStatus;
		[global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"beardWheelStatus", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public BeardWheelStatus beardWheelStatus
		{
			// An unset status reads as BeardTianHu, so check beardWheelStatusSpecified before
			// treating that value as received.
			get { return _beardWheelStatus ?? BeardWheelStatus.BeardTianHu; }
			set { _beardWheelStatus = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool beardWheelStatusSpecified
		{
			get { return _beardWheelStatus != null; }
			set { if (value == (_beardWheelStatus == null)) _beardWheelStatus = value ? this.beardWheelStatus : (BeardWheelStatus?)null; }
		}
		private bool ShouldSerializebeardWheelStatus() { return beardWheelStatusSpecified; }
		private void ResetbeardWheelStatus() { beardWheelStatusSpecified = false; }
		/// <summary>
		/// Holds fields read from the wire that this contract does not declare. GetExtensionObject
		/// creates it lazily, only when createIfMissing is true.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
