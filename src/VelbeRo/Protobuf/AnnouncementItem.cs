/*
 * Defines one protobuf-net announcement entry. Required fields 1 to 3 are always written, and
 * optional string fields 4 and 5 are written only when set. Each optional field pairs a nullable
 * backing string with a Specified flag and ShouldSerialize/Reset methods, which protobuf-net
 * consults to decide whether to emit the field. Its getter returns an empty string when the field
 * is unset.
 */
using ProtoBuf;
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace VelbeRo.Protobuf
{
	[ProtoContract(Name="AnnouncementItem")]
	[Serializable]
	public class AnnouncementItem : IExtensible
	{
		private uint _announcementId;

		private string _content;

		private int _times;

		private string _image;

		private string _url;

		private IExtension extensionObject;

		/// <summary>
		/// TwosComplement on a uint gives the plain varint encoding.
		/// </summary>
		[ProtoMember(1, DataFormat=DataFormat.TwosComplement, IsRequired=true, Name="announcementId")]
		public uint announcementId
		{
			get
			{
				return this._announcementId;
			}
			set
			{
				this._announcementId = value;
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

		/// <summary>
		/// This is a signed int in plain varint form, so a negative value such as -1 takes ten
		/// bytes on the wire.
		/// </summary>
		[ProtoMember(3, DataFormat=DataFormat.TwosComplement, IsRequired=true, Name="times")]
		public int times
		{
			get
			{
				return this._times;
			}
			set
			{
				this._times = value;
			}
		}

		[ProtoMember(4, IsRequired=false, Name="image", DataFormat=DataFormat.Default)]
		public string image
		{
			get
			{
				// Never returns null: an unset image reads as "", so use imageSpecified to tell an
				// unset image from an explicit empty string.
				return this._image ?? "";
			}
			set
			{
				this._image = value;
			}
		}

		[XmlIgnore]
		[Browsable(false)]
		public bool imageSpecified
		{
			get
			{
				return this._image != null;
			}
			set
			{
				// Acts only when the flag would change. Setting true on a null field stores
				// this.image, which is "", and setting false on a set field clears it to null;
				// other calls do nothing.
				if (value == (this._image == null))
				{
					this._image = (value ? this.image : null);
				}
			}
		}

		private bool ShouldSerializeimage()
		{
			return this.imageSpecified;
		}

		private void Resetimage()
		{
			this.imageSpecified = false;
		}

		[ProtoMember(5, IsRequired=false, Name="url", DataFormat=DataFormat.Default)]
		public string url
		{
			get
			{
				// Same scheme as image: it reads "" when unset and is emitted only while
				// urlSpecified is true.
				return this._url ?? "";
			}
			set
			{
				this._url = value;
			}
		}

		[Browsable(false)]
		[XmlIgnore]
		public bool urlSpecified
		{
			get
			{
				return this._url != null;
			}
			set
			{
				if (value == (this._url == null))
				{
					this._url = (value ? this.url : null);
				}
			}
		}

		private bool ShouldSerializeurl()
		{
			return this.urlSpecified;
		}

		private void Reseturl()
		{
			this.urlSpecified = false;
		}

		public AnnouncementItem()
		{
		}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
}
