/*
 * A protobuf-net message carrying a required result in field 1, which is always written, and a
 * repeated list of ExchangeItem entries in field 2.
 */
using ProtoBuf;
using System;
using System.Collections.Generic;

namespace VelbeRo.Protobuf
{
	[ProtoContract(Name="ExchangeConfigResponse")]
	[Serializable]
	public class ExchangeConfigResponse : IExtensible
	{
		private PlatformResult _result;

		private IExtension extensionObject;

		/// <summary>
		/// Getter-only and created up front, so deserialization appends decoded entries to this
		/// list. If the list is empty, field 2 is left off the wire.
		/// </summary>
		private readonly List<ExchangeItem> _items = new List<ExchangeItem>();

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

		[ProtoMember(2, Name="items", DataFormat=DataFormat.Default)]
		public List<ExchangeItem> items
		{
			get
			{
				return this._items;
			}
		}

		public ExchangeConfigResponse()
		{
		}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
}
