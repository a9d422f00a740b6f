/*
 * A protobuf-net message without fields, so its serialized form is empty. Unrecognized fields
 * received are stored through the extension object.
 */
using ProtoBuf;
using System;

namespace VelbeRo.Protobuf
{
	[ProtoContract(Name="LotteryConfigRequest")]
	[Serializable]
	public class LotteryConfigRequest : IExtensible
	{
		private IExtension extensionObject;

		public LotteryConfigRequest()
		{
		}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
}
