/*
 * A protobuf-net message with a single required string, expression, in field 1.
 */
using ProtoBuf;
using System;

namespace VelbeRo.Protobuf
{
	[ProtoContract(Name="ExpressionSendRequest")]
	[Serializable]
	public class ExpressionSendRequest : IExtensible
	{
		private string _expression;

		private IExtension extensionObject;

		/// <summary>
		/// Strings are encoded as length-prefixed UTF-8 bytes, so the message size grows with the
		/// text.
		/// </summary>
		[ProtoMember(1, IsRequired=true, Name="expression", DataFormat=DataFormat.Default)]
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

		public ExpressionSendRequest()
		{
		}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
}
