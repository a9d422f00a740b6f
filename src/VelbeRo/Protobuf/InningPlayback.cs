/*
 * A protobuf-net record with six required fields, all always written. Field 1 is a playerbackID
 * string; fields 2 to 4 are the uint values kindId, serverID and roomID; field 5 is a startTime
 * string; field 6 is a raw byte array, playbackInfo. InningPlaybackGetResponse nests this record
 * as its optional field 2.
 */
using ProtoBuf;
using System;

namespace VelbeRo.Protobuf
{
	[ProtoContract(Name="InningPlayback")]
	[Serializable]
	public class InningPlayback : IExtensible
	{
		private string _playerbackID;

		private uint _kindId;

		private uint _serverID;

		private uint _roomID;

		/// <summary>
		/// Held as a string rather than a date type, so no format is enforced here.
		/// </summary>
		private string _startTime;

		private byte[] _playbackInfo;

		private IExtension extensionObject;

		[ProtoMember(1, IsRequired=true, Name="playerbackID", DataFormat=DataFormat.Default)]
		public string playerbackID
		{
			get
			{
				return this._playerbackID;
			}
			set
			{
				this._playerbackID = value;
			}
		}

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

		[ProtoMember(3, DataFormat=DataFormat.TwosComplement, IsRequired=true, Name="serverID")]
		public uint serverID
		{
			get
			{
				return this._serverID;
			}
			set
			{
				this._serverID = value;
			}
		}

		[ProtoMember(4, DataFormat=DataFormat.TwosComplement, IsRequired=true, Name="roomID")]
		public uint roomID
		{
			get
			{
				return this._roomID;
			}
			set
			{
				this._roomID = value;
			}
		}

		[ProtoMember(5, IsRequired=true, Name="startTime", DataFormat=DataFormat.Default)]
		public string startTime
		{
			get
			{
				return this._startTime;
			}
			set
			{
				this._startTime = value;
			}
		}

		/// <summary>
		/// Written as a length-prefixed block of bytes. The setter keeps the caller's array
		/// reference rather than a copy, so later changes to that array show up here.
		/// </summary>
		[ProtoMember(6, IsRequired=true, Name="playbackInfo", DataFormat=DataFormat.Default)]
		public byte[] playbackInfo
		{
			get
			{
				return this._playbackInfo;
			}
			set
			{
				this._playbackInfo = value;
			}
		}

		public InningPlayback()
		{
		}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
}
