/*
 * A protobuf-net mail entry with four required fields, all always written: a uint mailId in field
 * 1 and the strings content, sendTime and title in fields 2 to 4.
 */
using ProtoBuf;
using System;

namespace VelbeRo.Protobuf
{
	[ProtoContract(Name="MailItem")]
	[Serializable]
	public class MailItem : IExtensible
	{
		private uint _mailId;

		private string _content;

		/// <summary>
		/// A free-form string; no date parsing or format check happens here.
		/// </summary>
		private string _sendTime;

		private string _title;

		private IExtension extensionObject;

		[ProtoMember(1, DataFormat=DataFormat.TwosComplement, IsRequired=true, Name="mailId")]
		public uint mailId
		{
			get
			{
				return this._mailId;
			}
			set
			{
				this._mailId = value;
			}
		}

		[ProtoMember(2, IsRequired=true, Name="content", DataFormat=DataFormat.Default)]
		public string content
		{
			get
			{
				return this._content;
			}
			set
			{
				this._content = value;
			}
		}

		[ProtoMember(3, IsRequired=true, Name="sendTime", DataFormat=DataFormat.Default)]
		public string sendTime
		{
			get
			{
				return this._sendTime;
			}
			set
			{
				this._sendTime = value;
			}
		}

		/// <summary>
		/// These strings are required and have no fallback, so each reads null until it is assigned
		/// or decoded.
		/// </summary>
		[ProtoMember(4, IsRequired=true, Name="title", DataFormat=DataFormat.Default)]
		public string title
		{
			get
			{
				return this._title;
			}
			set
			{
				this._title = value;
			}
		}

		public MailItem()
		{
		}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
}
