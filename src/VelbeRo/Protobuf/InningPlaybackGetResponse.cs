/*
 * A protobuf-net response with a required result in field 1 and an optional InningPlayback
 * sub-message in field 2.
 */
using ProtoBuf;
using System;
using System.ComponentModel;

namespace VelbeRo.Protobuf
{
	[ProtoContract(Name="InningPlaybackGetResponse")]
	[Serializable]
	public class InningPlaybackGetResponse : IExtensible
	{
		private PlatformResult _result;

		private InningPlayback _playback;

		private IExtension extensionObject;

		[ProtoMember(1, DataFormat=DataFormat.TwosComplement, IsRequired=true, Name="result")]
		public PlatformResult result
		{
			get
			{
				return this._result;
			}
			set
			{
				this._result = value;
			}
		}

		/// <summary>
		/// Optional, with a default of null. When playback is null, field 2 is omitted, and on
		/// decode it stays null unless the field arrives, so check for null before use.
		/// </summary>
		[DefaultValue(null)]
		[ProtoMember(2, IsRequired=false, Name="playback", DataFormat=DataFormat.Default)]
		public InningPlayback playback
		{
			get
			{
				return this._playback;
			}
			set
			{
				this._playback = value;
			}
		}

		public InningPlaybackGetResponse()
		{
		}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
}
