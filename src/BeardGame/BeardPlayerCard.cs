/*
 * Describes one player's cards as a protobuf-net message, keyed by a required chair ID. The hand
 * and six further groups (ti, kan, wei, pao, peng and chi) are separate getter-only lists of card
 * heaps, while noneffective is a flat list of single cards. Every list starts empty and is filled
 * in place by the serializer. cardCount and tempHuXi are optional numbers that read as 0 when
 * absent, and their Specified flags tell absent from zero.
 */
namespace BeardGame
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BeardPlayerCard")]
	public partial class BeardPlayerCard : global::ProtoBuf.IExtensible
	{
		public BeardPlayerCard() {}
		
		private uint _playerChairID;
		/// <summary>
		/// The chair ID is required, so chair 0 is still written.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"playerChairID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint playerChairID
		{
			get { return _playerChairID; }
			set { _playerChairID = value; }
		}
		/// <summary>
		/// cardCount is a signed int sent as a plain varint. A negative value therefore takes ten
		/// bytes on the wire, and an absent one reads as 0.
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
			// Setting true on an absent count stores 0 and marks it present. Setting false clears
			// it. Repeating the current state does nothing.
			set { if (value == (_cardCount == null)) _cardCount = value ? this.cardCount : (int?)null; }
		}
		private bool ShouldSerializecardCount() { return cardCountSpecified; }
		private void ResetcardCount() { cardCountSpecified = false; }
		
		private readonly global::System.Collections.Generic.List<PbBeardCardHeap> _handCard = new global::System.Collections.Generic.List<PbBeardCardHeap>();
		/// <summary>
		/// The card groups use tags 3 through 9 in the order hand, ti, kan, wei, pao, peng, chi. An
		/// empty list writes nothing, so a receiver cannot tell an empty group from an unsent one.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, Name=@"handCard", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<PbBeardCardHeap> handCard
		{
			get { return _handCard; }
		}
		
		private readonly global::System.Collections.Generic.List<PbBeardCardHeap> _tiCard = new global::System.Collections.Generic.List<PbBeardCardHeap>();
		[global::ProtoBuf.ProtoMember(4, Name=@"tiCard", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<PbBeardCardHeap> tiCard
		{
			get { return _tiCard; }
		}
		
		private readonly global::System.Collections.Generic.List<PbBeardCardHeap> _kanCard = new global::System.Collections.Generic.List<PbBeardCardHeap>();
		[global::ProtoBuf.ProtoMember(5, Name=@"kanCard", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<PbBeardCardHeap> kanCard
		{
			get { return _kanCard; }
		}
		
		private readonly global::System.Collections.Generic.List<PbBeardCardHeap> _weiCard = new global::System.Collections.Generic.List<PbBeardCardHeap>();
		[global::ProtoBuf.ProtoMember(6, Name=@"weiCard", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<PbBeardCardHeap> weiCard
		{
			get { return _weiCard; }
		}
		
		private readonly global::System.Collections.Generic.List<PbBeardCardHeap> _paoCard = new global::System.Collections.Generic.List<PbBeardCardHeap>();
		[global::ProtoBuf.ProtoMember(7, Name=@"paoCard", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<PbBeardCardHeap> paoCard
		{
			get { return _paoCard; }
		}
		
		private readonly global::System.Collections.Generic.List<PbBeardCardHeap> _pengCard = new global::System.Collections.Generic.List<PbBeardCardHeap>();
		[global::ProtoBuf.ProtoMember(8, Name=@"pengCard", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<PbBeardCardHeap> pengCard
		{
			get { return _pengCard; }
		}
		
		private readonly global::System.Collections.Generic.List<PbBeardCardHeap> _chiCard = new global::System.Collections.Generic.List<PbBeardCardHeap>();
		[global::ProtoBuf.ProtoMember(9, Name=@"chiCard", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<PbBeardCardHeap> chiCard
		{
			get { return _chiCard; }
		}
		

		private readonly global::System.Collections.Generic.List<PbBeardCard> _noneffective = new global::System.Collections.Generic.List<PbBeardCard>();
		/// <summary>
		/// Unlike the groups above, this list holds single PbBeardCard entries rather than heaps.
		/// </summary>
		[global::ProtoBuf.ProtoMember(11, Name=@"noneffective", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<PbBeardCard> noneffective
		{
			get { return _noneffective; }
		}
		
		private uint? _tempHuXi;
		/// <summary>
		/// An absent tempHuXi reads as 0, so use tempHuXiSpecified to tell absent from zero.
		/// </summary>
		[global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"tempHuXi", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint tempHuXi
		{
			get { return _tempHuXi ?? default(uint); }
			set { _tempHuXi = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool tempHuXiSpecified
		{
			get { return _tempHuXi != null; }
			set { if (value == (_tempHuXi == null)) _tempHuXi = value ? this.tempHuXi : (uint?)null; }
		}
		/// <summary>
		/// protobuf-net finds these by name, to skip the field while it is unset and to clear it.
		/// </summary>
		private bool ShouldSerializetempHuXi() { return tempHuXiSpecified; }
		private void ResettempHuXi() { tempHuXiSpecified = false; }
		/// <summary>
		/// Keeps fields from the wire that this contract does not declare, created only on request.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
