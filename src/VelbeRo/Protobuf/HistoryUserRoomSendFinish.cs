/*
 * A field-less protobuf-net message whose encoding is empty. Unknown fields read into it are held
 * in its extension object.
 */
using ProtoBuf;
using System;

namespace VelbeRo.Protobuf
{
	[ProtoContract(Name="HistoryUserRoomSendFinish")]
	[Serializable]
	public class HistoryUserRoomSendFinish : IExtensible
	{
		private IExtension extensionObject;

		public HistoryUserRoomSendFinish()
		{
		}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
}
