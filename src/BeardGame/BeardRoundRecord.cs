/*
 * Holds one round's result as a protobuf-net message: the card groups in the round, an optional
 * jiang heap, the hu card, the player ID and kind that are always written, and two optional
 * counters. Each collection is a getter-only list that the serializer fills in place. The optional
 * uint fields pair a nullable backing field with Specified, ShouldSerialize and Reset members, so
 * that "absent" and zero stay distinct on the wire. Unknown fields read from the wire are kept in
 * the extension object, so a re-serialized message still carries them.
 */
using System.Collections.Generic;
using global::ProtoBuf;

namespace BeardGame
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="BeardRoundRecord")]
	public class BeardRoundRecord : global::ProtoBuf.IExtensible
	{
		public BeardRoundRecord() {}


	  /// <summary>
	  /// The property has only a getter, so protobuf-net appends decoded cards to this same
	  /// instance, and callers must add, remove or clear items rather than assign a new list. An
	  /// empty list writes nothing for tag 3.
	  /// </summary>
	  private readonly global::System.Collections.Generic.List<PbBeardCard> _buttonCard = new global::System.Collections.Generic.List<PbBeardCard>();
		[global::ProtoBuf.ProtoMember(3, Name=@"buttonCard", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<PbBeardCard> buttonCard
		{
			get { return _buttonCard; }
		}
      /// <summary>
      /// The seven heap lists (tags 4 to 10, ti through hand) all follow the buttonCard pattern:
      /// read-only reference, contents filled in place, and nothing emitted when empty.
      /// </summary>
      readonly global::System.Collections.Generic.List<PbBeardCardHeap> _tiCard = new global::System.Collections.Generic.List<PbBeardCardHeap>();
		[global::ProtoBuf.ProtoMember(4, Name=@"tiCard", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<PbBeardCardHeap> tiCard
		{
			get { return _tiCard; }
		}
      readonly global::System.Collections.Generic.List<PbBeardCardHeap> _kanCard = new global::System.Collections.Generic.List<PbBeardCardHeap>();
		[global::ProtoBuf.ProtoMember(5, Name=@"kanCard", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<PbBeardCardHeap> kanCard
		{
			get { return _kanCard; }
		}
      readonly global::System.Collections.Generic.List<PbBeardCardHeap> _weiCard = new global::System.Collections.Generic.List<PbBeardCardHeap>();
		[global::ProtoBuf.ProtoMember(6, Name=@"weiCard", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<PbBeardCardHeap> weiCard
		{
			get { return _weiCard; }
		}
      readonly global::System.Collections.Generic.List<PbBeardCardHeap> _paoCard = new global::System.Collections.Generic.List<PbBeardCardHeap>();
		[global::ProtoBuf.ProtoMember(7, Name=@"paoCard", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<PbBeardCardHeap> paoCard
		{
			get { return _paoCard; }
		}
      readonly global::System.Collections.Generic.List<PbBeardCardHeap> _pengCard = new global::System.Collections.Generic.List<PbBeardCardHeap>();
		[global::ProtoBuf.ProtoMember(8, Name=@"pengCard", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<PbBeardCardHeap> pengCard
		{
			get { return _pengCard; }
		}
      readonly global::System.Collections.Generic.List<PbBeardCardHeap> _chiCard = new global::System.Collections.Generic.List<PbBeardCardHeap>();
		[global::ProtoBuf.ProtoMember(9, Name=@"chiCard", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<PbBeardCardHeap> chiCard
		{
			get { return _chiCard; }
		}
      readonly global::System.Collections.Generic.List<PbBeardCardHeap> _handCard = new global::System.Collections.Generic.List<PbBeardCardHeap>();
		[global::ProtoBuf.ProtoMember(10, Name=@"handCard", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<PbBeardCardHeap> handCard
		{
			get { return _handCard; }
		}

		/// <summary>
		/// An optional sub-message that starts as null. With DefaultValue(null) and IsRequired
		/// false, a null value is left off the wire, and decoding a message without tag 11 leaves
		/// it null.
		/// </summary>
		private PbBeardCardHeap _jiangCard = null;
		[global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"jiangCard", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public PbBeardCardHeap jiangCard
		{
			get { return _jiangCard; }
			set { _jiangCard = value; }
		}
      
		/// <summary>
		/// Required tag 12, so the serializer writes it on every message rather than treating it as
		/// optional.
		/// </summary>
		private PbBeardCard _huCard;
		[global::ProtoBuf.ProtoMember(12, IsRequired = true, Name=@"huCard", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public PbBeardCard huCard
		{
			get { return _huCard; }
			set { _huCard = value; }
		}

        private ulong _huCardPlayerID;
		/// <summary>
		/// Declared after the lists but carries tag 1. Wire order follows the tag numbers, not the
		/// order of declaration.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"huCardPlayerID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public ulong huCardPlayerID
		{
			get { return _huCardPlayerID; }
			set { _huCardPlayerID = value; }
		}

		private enHUKind _huKind;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"huKind", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public enHUKind huKind
		{
			get { return _huKind; }
			set { _huKind = value; }
		}

       
		/// <summary>
		/// The nullable backing field records whether huxi was ever set. The getter turns null into
		/// 0, so reading huxi alone cannot tell an unset value from a real zero; use huxiSpecified
		/// for that.
		/// </summary>
		private uint? _huxi;
		[global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"huxi", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint huxi
		{
			get { return _huxi ?? default(uint); }
			set { _huxi = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool huxiSpecified
		{
			get { return _huxi != null; }
			set
			{
				// The setter only acts when the requested state differs from the current one. For
				// example, setting true while _huxi is null stores huxi (which reads 0), so 0
				// becomes an explicit value. Setting false while _huxi holds 7 clears it to null.
				// Requests that match the current state change nothing.
				if (value == (_huxi == null))
					_huxi = value ? huxi : (uint?)null;
			}
		}
		/// <summary>
		/// protobuf-net finds ShouldSerializeX and ResetX by their names, so tag 13 is written only
		/// when a value is present, and a reset returns it to unset.
		/// </summary>
		private bool ShouldSerializehuxi() { return huxiSpecified; }
		private void Resethuxi() { huxiSpecified = false; }
        /// <summary>
        /// Same optional-uint pattern as huxi, applied to tag 14.
        /// </summary>
        private uint? _scoreEx;
		[global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"scoreEx", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint scoreEx
		{
			get { return _scoreEx ?? default(uint); }
			set { _scoreEx = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool scoreExSpecified
		{
			get { return _scoreEx != null; }
			set
			{
				if (value == (_scoreEx == null))
					_scoreEx = value ? scoreEx : (uint?)null;
			}
		}
		private bool ShouldSerializescoreEx() { return scoreExSpecified; }
		private void ResetscoreEx() { scoreExSpecified = false; }

		/// <summary>
		/// Storage for unknown fields. It is allocated only when GetExtensionObject is called with
		/// createIfMissing true and none exists yet.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

}
