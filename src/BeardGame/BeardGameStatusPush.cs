/*
 * Carries the room's current status together with one selection entry per chair as a protobuf-net
 * message. The status is required and so always written. The select list is getter-only, filled in
 * place by the serializer, and may arrive empty.
 */
namespace BeardGame
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BeardGameStatusPush")]
	public partial class BeardGameStatusPush : global::ProtoBuf.IExtensible
	{
		public BeardGameStatusPush() {}
		
		private BeardGameStatus _currentRoomStatus;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"currentRoomStatus", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public BeardGameStatus currentRoomStatus
		{
			get { return _currentRoomStatus; }
			set { _currentRoomStatus = value; }
		}
		/// <summary>
		/// Each entry pairs a chair ID with its selection flag, as defined in PlayerStatusSelect.
		/// </summary>
		private readonly global::System.Collections.Generic.List<PlayerStatusSelect> _select = new global::System.Collections.Generic.List<PlayerStatusSelect>();
		[global::ProtoBuf.ProtoMember(2, Name=@"select", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<PlayerStatusSelect> select
		{
			get { return _select; }
		}

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
