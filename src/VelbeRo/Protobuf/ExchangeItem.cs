/*
 * A protobuf-net entry of four required signed int fields, numbered 1 to 4, grouping a
 * useItemId/useItemNum pair with a getItemId/getItemNum pair. All four are always written, even at
 * 0, using plain varint encoding.
 */
using ProtoBuf;
using System;

namespace VelbeRo.Protobuf
{
	[ProtoContract(Name="ExchangeItem")]
	[Serializable]
	public class ExchangeItem : IExtensible
	{
		private int _useItemId;

		private int _useItemNum;

		private int _getItemId;

		private int _getItemNum;

		private IExtension extensionObject;

		/// <summary>
		/// Field numbers, not property names, identify values on the wire, so renumbering any of
		/// these breaks compatibility with existing peers.
		/// </summary>
		[ProtoMember(1, DataFormat=DataFormat.TwosComplement, IsRequired=true, Name="useItemId")]
		public int useItemId
		{
			get
			{
				return this._useItemId;
			}
			set
			{
				this._useItemId = value;
			}
		}

		[ProtoMember(2, DataFormat=DataFormat.TwosComplement, IsRequired=true, Name="useItemNum")]
		public int useItemNum
		{
			get
			{
				return this._useItemNum;
			}
			set
			{
				this._useItemNum = value;
			}
		}

		[ProtoMember(3, DataFormat=DataFormat.TwosComplement, IsRequired=true, Name="getItemId")]
		public int getItemId
		{
			get
			{
				return this._getItemId;
			}
			set
			{
				this._getItemId = value;
			}
		}

		[ProtoMember(4, DataFormat=DataFormat.TwosComplement, IsRequired=true, Name="getItemNum")]
		public int getItemNum
		{
			get
			{
				return this._getItemNum;
			}
			set
			{
				this._getItemNum = value;
			}
		}

		public ExchangeItem()
		{
		}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
}
