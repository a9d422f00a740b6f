/*
 * A protobuf-net lottery entry with required int fields lotteryId, itemId and itemNum in fields 1
 * to 3, an optional itemName string in field 4 and an optional rate int in field 5. Each optional
 * field has a nullable backing value, a getter fallback ("" or 0) and a Specified flag.
 * Protobuf-net checks that flag through ShouldSerialize to decide whether to write the field.
 */
using ProtoBuf;
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace VelbeRo.Protobuf
{
	[ProtoContract(Name="LotteryItem")]
	[Serializable]
	public class LotteryItem : IExtensible
	{
		private int _lotteryId;

		private int _itemId;

		private int _itemNum;

		private string _itemName;

		/// <summary>
		/// Nullable so that an unset rate can be told apart from an explicit rate of 0.
		/// </summary>
		private int? _rate;

		private IExtension extensionObject;

		[ProtoMember(1, DataFormat=DataFormat.TwosComplement, IsRequired=true, Name="lotteryId")]
		public int lotteryId
		{
			get
			{
				return this._lotteryId;
			}
			set
			{
				this._lotteryId = value;
			}
		}

		[ProtoMember(2, DataFormat=DataFormat.TwosComplement, IsRequired=true, Name="itemId")]
		public int itemId
		{
			get
			{
				return this._itemId;
			}
			set
			{
				this._itemId = value;
			}
		}

		[ProtoMember(3, DataFormat=DataFormat.TwosComplement, IsRequired=true, Name="itemNum")]
		public int itemNum
		{
			get
			{
				return this._itemNum;
			}
			set
			{
				this._itemNum = value;
			}
		}

		[ProtoMember(4, IsRequired=false, Name="itemName", DataFormat=DataFormat.Default)]
		public string itemName
		{
			get
			{
				return this._itemName ?? "";
			}
			set
			{
				this._itemName = value;
			}
		}

		[XmlIgnore]
		[Browsable(false)]
		public bool itemNameSpecified
		{
			get
			{
				return this._itemName != null;
			}
			set
			{
				// Setting true on a null name stores ""; setting false on a set name drops it to
				// null; any other call leaves it unchanged.
				if (value == (this._itemName == null))
				{
					this._itemName = (value ? this.itemName : null);
				}
			}
		}

		private bool ShouldSerializeitemName()
		{
			return this.itemNameSpecified;
		}

		private void ResetitemName()
		{
			this.itemNameSpecified = false;
		}

		[ProtoMember(5, IsRequired=false, Name="rate", DataFormat=DataFormat.TwosComplement)]
		public int rate
		{
			get
			{
				// An unset rate reads as 0. For example, a decoded message lacking field 5 gives
				// rate 0 and rateSpecified false.
				return (this._rate == null) ? 0 : this._rate.Value;
			}
			set
			{
				this._rate = value;
			}
		}

		[XmlIgnore]
		[Browsable(false)]
		public bool rateSpecified
		{
			get
			{
				return this._rate != null;
			}
			set
			{
				if (value == (this._rate == null))
				{
					this._rate = (value ? new int?(this.rate) : null);
				}
			}
		}

		private bool ShouldSerializerate()
		{
			return this.rateSpecified;
		}

		private void Resetrate()
		{
			// Clears the value to null, so field 5 is omitted on the next serialize.
			this.rateSpecified = false;
		}

		public LotteryItem()
		{
		}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
}
