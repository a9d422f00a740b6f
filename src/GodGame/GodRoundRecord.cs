/*
 * Defines protobuf-net message contracts for battle rounds: a ready request and its reply, an
 * end-of-round response, and a per-round record of each player's cards. Each class keeps wire
 * fields it does not declare in an extension object, so they survive a decode and re-encode.
 * Repeated members are getter-only lists created with the object, so decoding appends into them
 * and callers fill them with Add rather than by assignment. Optional scalars sit in nullable
 * backing fields, and paired Specified properties and ShouldSerialize methods let protobuf-net
 * write them only when set. GodRoundRecord holds GodPlayerRoundInfo entries, which in turn hold
 * cards and an optional GodShow510kInfo.
 */
using ProtoBuf;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;

namespace GodGame
{
	[Serializable, ProtoContract(Name = @"GodBattleRoundOverResponse")]
	public class GodBattleRoundOverResponse : IExtensible
    {
        /// <summary>
        /// Hands protobuf-net the per-instance store for undeclared fields, creating it only when
        /// createIfMissing is true; otherwise it may return null if no unknown fields were read.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }

        /// <summary>
        /// Required members are always written, so a round number of 0 still goes on the wire and a
        /// decoder expecting the field finds it.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name = @"currentRound", DataFormat = DataFormat.TwosComplement)]
		public uint currentRound
        {
            get { return _currentRound; }
            set { _currentRound = value; }
        }

        [ProtoMember(2, IsRequired = true, Name = @"round", DataFormat = DataFormat.TwosComplement)]
		public uint round
        {
            get { return _round; }
            set { _round = value; }
        }

        [ProtoMember(3, IsRequired = true, Name = @"isBattleRoomOver", DataFormat = DataFormat.Default)]
		public bool isBattleRoomOver
        {
            get { return _isBattleRoomOver; }
            set { _isBattleRoomOver = value; }
        }

		/// <summary>
		/// Getter-only, so the list is never null: decoding appends results to it, and code adds
		/// entries with Add because the list cannot be replaced.
		/// </summary>
		[ProtoMember(4, Name = @"battleResults", DataFormat = DataFormat.Default)]
		public List<GodBattleResult> battleResults
        {
            get { return _battleResults; }
        }

		[ProtoMember(5, Name = @"show510kInfo", DataFormat = DataFormat.Default)]
		public List<GodShow510kInfo> show510kInfo
        {
            get { return _show510kInfo; }
        }

		/// <summary>
		/// A null reference means the nested message is absent and is not written; after decoding
		/// it stays null if field 6 was missing.
		/// </summary>
		[DefaultValue(null), ProtoMember(6, IsRequired = false, Name = @"downstream", DataFormat = DataFormat.Default)]
		public GodDownstream downstream
        {
            get { return _downstream; }
            set { _downstream = value; }
        }

		/// <summary>
		/// Stored as uint? so an unset id differs from an id of 0, but the getter returns 0 in both
		/// cases; only shangYouPlayerIdSpecified tells them apart.
		/// </summary>
		[ProtoMember(7, IsRequired = false, Name = @"shangYouPlayerId", DataFormat = DataFormat.TwosComplement)]
		public uint shangYouPlayerId
        {
            get { return _shangYouPlayerId ?? default(uint); }
            set { _shangYouPlayerId = value; }
        }

        /// <summary>
        /// The setter acts only when the requested state differs from the current one: with the id
        /// unset, setting true stores 0 (the getter's fallback) so 0 is then sent, and setting
        /// false on a set id clears it to null; any other call changes nothing.
        /// </summary>
        [XmlIgnore]
        [Browsable(false)]
        public bool shangYouPlayerIdSpecified
        {
            get { return _shangYouPlayerId != null; }
            set { if (value == (_shangYouPlayerId == null)) _shangYouPlayerId = value ? this.shangYouPlayerId : (uint?)null; }
        }
		/// <summary>
		/// protobuf-net finds these by name: ShouldSerialize skips field 7 while it is unset, and
		/// Reset clears it.
		/// </summary>
		private bool ShouldSerializeshangYouPlayerId() { return shangYouPlayerIdSpecified; }
		private void ResetshangYouPlayerId() { shangYouPlayerIdSpecified = false; }

		/// <summary>
		/// Same optional pattern as shangYouPlayerId, for field 8, with its own Specified flag and
		/// helpers below.
		/// </summary>
		[ProtoMember(8, IsRequired = false, Name = @"xiaYouPlayerId", DataFormat = DataFormat.TwosComplement)]
		public uint xiaYouPlayerId
        {
            get { return _xiaYouPlayerId ?? default(uint); }
            set { _xiaYouPlayerId = value; }
        }

        [XmlIgnore]
        [Browsable(false)]
        public bool xiaYouPlayerIdSpecified
        {
            get { return _xiaYouPlayerId != null; }
            set { if (value == (_xiaYouPlayerId == null)) _xiaYouPlayerId = value ? this.xiaYouPlayerId : (uint?)null; }
        }
		private bool ShouldSerializexiaYouPlayerId() { return xiaYouPlayerIdSpecified; }
		private void ResetxiaYouPlayerId() { xiaYouPlayerIdSpecified = false; }

        private uint _currentRound;
		private uint _round;
		private bool _isBattleRoomOver;
		private readonly List<GodBattleResult> _battleResults = new List<GodBattleResult>();
		private readonly List<GodShow510kInfo> _show510kInfo = new List<GodShow510kInfo>();
		private GodDownstream _downstream;
		private uint? _shangYouPlayerId;
		private uint? _xiaYouPlayerId;
		private IExtension extensionObject;
	}

	/// <summary>
	/// Carries no fields of its own, so the message type alone is the content; any unknown fields
	/// are kept in the extension object.
	/// </summary>
	[Serializable, ProtoContract(Name = @"GodBattleReadyRequest")]
	public class GodBattleReadyRequest : IExtensible
    {
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }

        private IExtension extensionObject;
    }

	[Serializable, ProtoContract(Name = @"GodBattleReadyResponse")]
	public class GodBattleReadyResponse : IExtensible
    {
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }

        /// <summary>
        /// Both members are required and are always encoded, even at their default values.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name = @"result", DataFormat = DataFormat.TwosComplement)]
		public GodCmdResult result
        {
            get { return _result; }
            set { _result = value; }
        }

        [ProtoMember(2, IsRequired = true, Name = @"playerId", DataFormat = DataFormat.TwosComplement)]
		public ulong playerId
        {
            get { return _playerId; }
            set { _playerId = value; }
        }

        private GodCmdResult _result;
		private ulong _playerId;
		private IExtension extensionObject;
	}

	[Serializable, ProtoContract(Name = @"GodPlayerRoundInfo")]
	public class GodPlayerRoundInfo : IExtensible
    {
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }

        [ProtoMember(1, IsRequired = true, Name = @"playerId", DataFormat = DataFormat.TwosComplement)]
		public ulong playerId
        {
            get { return _playerId; }
            set { _playerId = value; }
        }

		/// <summary>
		/// Getter-only list created per instance; decoded cards are appended in wire order.
		/// </summary>
		[ProtoMember(2, Name = @"cards", DataFormat = DataFormat.Default)]
		public List<VelbeRo.Protobuf.PokerCard> cards
        {
            get { return _cards; }
        }

		[DefaultValue(null), ProtoMember(3, IsRequired = false, Name = @"show510kInfo", DataFormat = DataFormat.Default)]
		public GodShow510kInfo show510kInfo
        {
            get { return _show510kInfo; }
            set { _show510kInfo = value; }
        }

        private ulong _playerId;
		private readonly List<VelbeRo.Protobuf.PokerCard> _cards = new List<VelbeRo.Protobuf.PokerCard>();
		private GodShow510kInfo _show510kInfo;
		private IExtension extensionObject;
	}

	[Serializable, ProtoContract(Name = @"GodRoundRecord")]
	public class GodRoundRecord : IExtensible
    {
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }

		/// <summary>
		/// One entry per player in wire order; the list is never null, even when field 1 is absent.
		/// </summary>
		[ProtoMember(1, Name = @"info", DataFormat = DataFormat.Default)]
		public List<GodPlayerRoundInfo> info
        {
            get { return _info; }
        }

		[DefaultValue(null), ProtoMember(2, IsRequired = false, Name = @"downstream", DataFormat = DataFormat.Default)]
		public GodDownstream downstream
        {
            get { return _downstream; }
            set { _downstream = value; }
        }

        private readonly List<GodPlayerRoundInfo> _info = new List<GodPlayerRoundInfo>();
		private GodDownstream _downstream;
		private IExtension extensionObject;
	}
}
