/*
 * A protobuf-net request with a required ulong playerId in field 1 and a required uuid string in
 * field 2, both always written.
 */
using ProtoBuf;
using System;

namespace VelbeRo.Protobuf
{
	[ProtoContract(Name="InningPlaybackGetRequest")]
	[Serializable]
	public class InningPlaybackGetRequest : IExtensible
	{
		private ulong _playerId;

		private string _uuid;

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
		/// Kept as plain text; nothing here checks that it has any particular format.
		/// </summary>
		[ProtoMember(2, IsRequired=true, Name="uuid", DataFormat=DataFormat.Default)]
		public string uuid
		{
			get
			{
				return this._uuid;
			}
			set
			{
				this._uuid = value;
			}
		}

		public InningPlaybackGetRequest()
		{
		}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
}
