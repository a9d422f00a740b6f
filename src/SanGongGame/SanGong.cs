/*
 * Defines protobuf-net contracts for a status push that carries the current room stage, a list of
 * per-seat selection entries, and an optional remaining-time value. SanGongGameStatusPush nests
 * PlayerStatusSelect items under its repeated tag 2. In both types the optional fields use
 * nullable backing storage with Specified, ShouldSerialize and Reset members, so unset values stay
 * off the wire and read back as fallback defaults.
 */
using System;
using System.Collections.Generic;

using ProtoBuf;

using System.ComponentModel;

using System.Xml.Serialization;



///SanGongGameStatus 服务端反馈当前游戏阶段

namespace SanGongGame
{
    /// <summary>
    /// Per-seat entry with a required chair id and flag, plus two operator enums. Each enum is
    /// independently optional.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PlayerStatusSelect")]
	public class PlayerStatusSelect : global::ProtoBuf.IExtensible
	{
		private uint _playerChairID;
		private bool _bSelectRoomStatus;
		private SanGongGame.enMuShiOperator? _mushiOperator;
		private SanGongGame.enSanGongOperator? _sanGongOperator;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"playerChairID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint playerChairID
		{
			get { return _playerChairID; }
			set { _playerChairID = value; }
		}
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"bSelectRoomStatus", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool bSelectRoomStatus
		{
			get { return _bSelectRoomStatus; }
			set { _bSelectRoomStatus = value; }
		}
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"mushiOperator", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public enMuShiOperator mushiOperator
		{
			// Unset reads as enMuShiOperator.NONE, so check mushiOperatorSpecified to tell a sent
			// NONE from an absent field.
			get { return _mushiOperator ?? enMuShiOperator.NONE; }
			set { _mushiOperator = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool mushiOperatorSpecified
		{
			get { return _mushiOperator != null; }
			set
			{
				// Acts only on a state change. Setting true while unset stores NONE explicitly;
				// setting false while set clears the value.
				if (value == (_mushiOperator == null))
					_mushiOperator = value ? mushiOperator : default(enMuShiOperator?);
			}
		}
				
		/// <summary>
		/// protobuf-net matches these by the property name, so tag 3 is written only while a value
		/// is assigned.
		/// </summary>
		private bool ShouldSerializemushiOperator() { return mushiOperatorSpecified; }
		private void ResetmushiOperator() { mushiOperatorSpecified = false; }

		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"sanGongOperator", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public enSanGongOperator sanGongOperator
		{
			// Unset reads as NONE_OPERATOR; sanGongOperatorSpecified tells whether tag 4 was
			// actually present.
			get { return _sanGongOperator ?? enSanGongOperator.NONE_OPERATOR; }
			set { _sanGongOperator = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool sanGongOperatorSpecified
		{
			get { return _sanGongOperator != null; }
			set
			{
				if (value == (_sanGongOperator == null))
					_sanGongOperator = value ? sanGongOperator : default(enSanGongOperator?);
			}
		}
				
		private bool ShouldSerializesanGongOperator() { return sanGongOperatorSpecified; }
		private void ResetsanGongOperator() { sanGongOperatorSpecified = false; }

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
    
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="SanGongGameStatusPush")]
	public class SanGongGameStatusPush : global::ProtoBuf.IExtensible
	{
		private SanGongGame.SanGongGameStatus _currentRoomStatus;
		private uint? _sangongOpenCardSurplusTime;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"currentRoomStatus", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public SanGongGame.SanGongGameStatus currentRoomStatus
		{
			get { return _currentRoomStatus; }
			set { _currentRoomStatus = value; }
		}
		/// <summary>
		/// Getter-only list that is filled in place; an empty list adds nothing to the encoded
		/// push.
		/// </summary>
		private readonly global::System.Collections.Generic.List<SanGongGame.PlayerStatusSelect> _select = new global::System.Collections.Generic.List<SanGongGame.PlayerStatusSelect>();
		[global::ProtoBuf.ProtoMember(2, Name=@"select", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<SanGongGame.PlayerStatusSelect> select
		{
			get { return _select; }
		}

		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"sangongOpenCardSurplusTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint sangongOpenCardSurplusTime
		{
			// Unset reads as 0, the same as an explicit 0. Rely on
			// sangongOpenCardSurplusTimeSpecified to know whether a time was sent.
			get { return _sangongOpenCardSurplusTime ?? default(uint); }
			set { _sangongOpenCardSurplusTime = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool sangongOpenCardSurplusTimeSpecified
		{
			get { return _sangongOpenCardSurplusTime != null; }
			set
			{
				// Setting true while unset stores 0 explicitly so it will be encoded; setting
				// false drops the value.
				if (value == (_sangongOpenCardSurplusTime == null))
					_sangongOpenCardSurplusTime = value ? sangongOpenCardSurplusTime : default(uint?);
			}
		}
				
		private bool ShouldSerializesangongOpenCardSurplusTime() { return sangongOpenCardSurplusTimeSpecified; }
		private void ResetsangongOpenCardSurplusTime() { sangongOpenCardSurplusTimeSpecified = false; }

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
   
}
