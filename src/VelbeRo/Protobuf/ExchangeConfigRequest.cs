/*
 * A protobuf-net message with no fields of its own. Serializing it emits nothing, and unknown
 * incoming fields go to its extension object.
 */
using ProtoBuf;
using System;

namespace VelbeRo.Protobuf
{
	[ProtoContract(Name="ExchangeConfigRequest")]
	[Serializable]
	public class ExchangeConfigRequest : IExtensible
	{
		private IExtension extensionObject;

		public ExchangeConfigRequest()
		{
		}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
}
