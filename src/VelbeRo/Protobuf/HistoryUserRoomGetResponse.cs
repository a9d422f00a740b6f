/*
 * A protobuf-net message wrapping a single required RoomGameRecord in field 1, encoded as a
 * length-prefixed sub-message.
 */
using ProtoBuf;
using System;

namespace VelbeRo.Protobuf
{
	[ProtoContract(Name="HistoryUserRoomGetResponse")]
	[Serializable]
	public class HistoryUserRoomGetResponse : IExtensible
	{
		/// <summary>
		/// Starts as null and is replaced by the decoded record on deserialization.
		/// </summary>
		private RoomGameRecord _roomRecords;

		private IExtension extensionObject;

		[ProtoMember(1, IsRequired=true, Name="roomRecords", DataFormat=DataFormat.Default)]
		public RoomGameRecord roomRecords
		{
			get
			{
				return this._roomRecords;
			}
			set
			{
				this._roomRecords = value;
			}
		}

		public HistoryUserRoomGetResponse()
		{
		}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
}
