/*
 * A protobuf-net message holding a repeated field 1 of AnnouncementItem entries. Deserializing
 * adds each decoded item to the list, and an empty list writes no bytes.
 */
using ProtoBuf;
using System;
using System.Collections.Generic;

namespace VelbeRo.Protobuf
{
	[ProtoContract(Name="AnnouncementGetResponse")]
	[Serializable]
	public class AnnouncementGetResponse : IExtensible
	{
		private IExtension extensionObject;

		/// <summary>
		/// Created once and never replaced, so deserialization fills the getter-only field 1
		/// property in place.
		/// </summary>
		private readonly List<AnnouncementItem> _item = new List<AnnouncementItem>();

		[ProtoMember(1, Name="item", DataFormat=DataFormat.Default)]
		public List<AnnouncementItem> item
		{
			get
			{
				return this._item;
			}
		}

		public AnnouncementGetResponse()
		{
		}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
}
