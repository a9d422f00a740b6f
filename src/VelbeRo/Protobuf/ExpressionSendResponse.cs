/*
 * A protobuf-net message with three required fields, all always written: an unsigned 64-bit
 * playerId in field 1, an expression string in field 2 and a result in field 3.
 */
using ProtoBuf;
using System;

namespace VelbeRo.Protobuf
{
	[ProtoContract(Name="ExpressionSendResponse")]
	[Serializable]
	public class ExpressionSendResponse : IExtensible
	{
		/// <summary>
		/// A ulong varint takes up to ten bytes for the largest ids.
		/// </summary>
		private ulong _playerId;

		private string _expression;

		private PlatformResult _result;

		private IExtension extensionObject;

		[ProtoMember(1, DataFormat=DataFormat.TwosComplement, IsRequired=true, Name="playerId")]
		public ulong playerId
		{
			get
			{
				return this._playerId;
			}
			set
			{
				this._playerId = value;
			}
		}

		[ProtoMember(2, IsRequired=true, Name="expression", DataFormat=DataFormat.Default)]
		public string expression
		{
			get
			{
				return this._expression;
			}
			set
			{
				this._expression = value;
			}
		}

		/// <summary>
		/// Result sits at field 3 here, while ExchangeConfigResponse and others carry it in field
		/// 1, so the number must be matched for each message.
		/// </summary>
		[ProtoMember(3, DataFormat=DataFormat.TwosComplement, IsRequired=true, Name="result")]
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

		public ExpressionSendResponse()
		{
		}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
}
