/*
 * Pairs a chair ID with a yes/no selection flag and appears in BeardGameStatusPush.select. Both
 * fields are required, so 0 and false are still written.
 */
namespace BeardGame
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PlayerStatusSelect")]
	public partial class PlayerStatusSelect : global::ProtoBuf.IExtensible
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
		/// <summary>
		/// With the default format a bool is sent as a varint, 0 or 1.
		/// </summary>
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
}
