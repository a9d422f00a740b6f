/*
 * A protobuf-net message with one required string, word, in field 1.
 */
using ProtoBuf;
using System;

namespace VelbeRo.Protobuf
{
	[ProtoContract(Name="WordSendRequest")]
	[Serializable]
	public class WordSendRequest : IExtensible
	{
		/// <summary>
		/// Encoded as length-prefixed UTF-8, so a three-letter ASCII word takes five bytes,
		/// including the tag and length.
		/// </summary>
		private string _word;

		private IExtension extensionObject;

		[ProtoMember(1, IsRequired=true, Name="word", DataFormat=DataFormat.Default)]
		public string word
		{
			get
			{
				return this._word;
			}
			set
			{
				this._word = value;
			}
		}

		public WordSendRequest()
		{
		}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
}
