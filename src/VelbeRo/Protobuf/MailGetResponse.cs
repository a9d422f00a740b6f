/*
 * A protobuf-net message whose repeated field 1 holds MailItem entries. Each decoded entry is
 * appended to the list, and an empty list produces no bytes.
 */
using ProtoBuf;
using System;
using System.Collections.Generic;

namespace VelbeRo.Protobuf
{
	[ProtoContract(Name="MailGetResponse")]
	[Serializable]
	public class MailGetResponse : IExtensible
	{
		private IExtension extensionObject;

		/// <summary>
		/// Readonly and created once, so the getter-only property is filled in place during
		/// deserialization.
		/// </summary>
		private readonly List<MailItem> _mailItem = new List<MailItem>();

		[ProtoMember(1, Name="mailItem", DataFormat=DataFormat.Default)]
		public List<MailItem> mailItem
		{
			get
			{
				return this._mailItem;
			}
		}

		public MailGetResponse()
		{
		}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
}
