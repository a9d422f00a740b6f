/*
 * A protobuf-net message with one required signed int, goldNum, in field 1, which is always
 * written even at 0.
 */
using ProtoBuf;
using System;

namespace VelbeRo.Protobuf
{
	[ProtoContract(Name="LotteryDrawRequest")]
	[Serializable]
	public class LotteryDrawRequest : IExtensible
	{
		private int _goldNum;

		private IExtension extensionObject;

		/// <summary>
		/// Encoded as a plain varint, so a negative amount would cost ten bytes.
		/// </summary>
		[ProtoMember(1, DataFormat=DataFormat.TwosComplement, IsRequired=true, Name="goldNum")]
		public int goldNum
		{
			get
			{
				return this._goldNum;
			}
			set
			{
				this._goldNum = value;
			}
		}

		public LotteryDrawRequest()
		{
		}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
}
