/*
 * A protobuf-net message with no members, so it serializes to nothing. Extra fields found when
 * reading are kept in the extension object.
 */
using ProtoBuf;
using System;

namespace VelbeRo.Protobuf
{
	[ProtoContract(Name="MailGetRequest")]
	[Serializable]
	public class MailGetRequest : IExtensible
	{
		private IExtension extensionObject;

		public MailGetRequest()
		{
		}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
}
