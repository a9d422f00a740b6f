/*
 * A protobuf-net request with two required fields, both always written: a ulong playerId in field
 * 1 and a uint kindId in field 2.
 */
using ProtoBuf;
using System;

namespace VelbeRo.Protobuf
{
	[ProtoContract(Name="HistoryUserRoomGetRequest")]
	[Serializable]
	public class HistoryUserRoomGetRequest : IExtensible
	{
		private ulong _playerId;

		private uint _kindId;

		private IExtension extensionObject;

		[ProtoMember(1, DataFormat=DataFormat.TwosComplement, IsRequired=true, Name="playerId")]
		public ulong playerId
		{
			get
			{
				return this._playerId;
			}
			set
			{
				this._playerId = value;
			}
		}

		/// <summary>
		/// Plain varint: a value below 128, for example 5, takes one byte after the tag.
		/// </summary>
		[ProtoMember(2, DataFormat=DataFormat.TwosComplement, IsRequired=true, Name="kindId")]
		public uint kindId
		{
			get
			{
				return this._kindId;
			}
			set
			{
				this._kindId = value;
			}
		}

		public HistoryUserRoomGetRequest()
		{
		}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
}
