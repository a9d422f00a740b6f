/*
 * A protobuf-net message with one required signed int, diamondNum, in field 1, which is always
 * written even when it is 0.
 */
using ProtoBuf;
using System;

namespace VelbeRo.Protobuf
{
	[ProtoContract(Name="ExchangeGoldRequest")]
	[Serializable]
	public class ExchangeGoldRequest : IExtensible
	{
		private int _diamondNum;

		private IExtension extensionObject;

		/// <summary>
		/// Written as a plain varint, so negative values take ten bytes.
		/// </summary>
		[ProtoMember(1, DataFormat=DataFormat.TwosComplement, IsRequired=true, Name="diamondNum")]
		public int diamondNum
		{
			get
			{
				return this._diamondNum;
			}
			set
			{
				this._diamondNum = value;
			}
		}

		public ExchangeGoldRequest()
		{
		}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
}
