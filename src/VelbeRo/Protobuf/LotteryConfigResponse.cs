/*
 * A protobuf-net message with a required result in field 1, always written, and a repeated list of
 * LotteryItem entries in field 2.
 */
using ProtoBuf;
using System;
using System.Collections.Generic;

namespace VelbeRo.Protobuf
{
	[ProtoContract(Name="LotteryConfigResponse")]
	[Serializable]
	public class LotteryConfigResponse : IExtensible
	{
		private PlatformResult _result;

		private IExtension extensionObject;

		/// <summary>
		/// Getter-only and allocated once, so decoding adds entries to this same list. An empty
		/// list means field 2 is not emitted at all.
		/// </summary>
		private readonly List<LotteryItem> _items = new List<LotteryItem>();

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
		public List<LotteryItem> items
		{
			get
			{
				return this._items;
			}
		}

		public LotteryConfigResponse()
		{
		}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
}
