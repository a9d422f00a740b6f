/*
 * An empty protobuf-net message with no fields, so it serializes to zero bytes. Any unknown fields
 * it receives are kept in its extension storage.
 */
using ProtoBuf;
using System;

namespace VelbeRo.Protobuf
{
	[ProtoContract(Name="AnnouncementGetRequest")]
	[Serializable]
	public class AnnouncementGetRequest : IExtensible
	{
		private IExtension extensionObject;

		public AnnouncementGetRequest()
		{
		}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
}
