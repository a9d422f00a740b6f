/*
 * A protobuf-net response with an optional lotteryId in field 1 and required itemId, itemNum,
 * itemName and result in fields 2 to 5. The optional id is backed by a nullable int. The
 * lotteryIdSpecified flag, ShouldSerializelotteryId and ResetlotteryId tell protobuf-net whether
 * to write field 1.
 */
using ProtoBuf;
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace VelbeRo.Protobuf
{
	[ProtoContract(Name="LotteryDrawResponse")]
	[Serializable]
	public class LotteryDrawResponse : IExtensible
	{
		private int? _lotteryId;

		private int _itemId;

		private int _itemNum;

		private string _itemName;

		private PlatformResult _result;

		private IExtension extensionObject;

		[ProtoMember(1, IsRequired=false, Name="lotteryId", DataFormat=DataFormat.TwosComplement)]
		public int lotteryId
		{
			get
			{
				// Reads 0 when unset, so an absent id and an explicit 0 look alike here;
				// lotteryIdSpecified tells them apart.
				return (this._lotteryId == null) ? 0 : this._lotteryId.Value;
			}
			set
			{
				// Any assignment, including 0, marks the field as present.
				this._lotteryId = value;
			}
		}

		[XmlIgnore]
		[Browsable(false)]
		public bool lotteryIdSpecified
		{
			get
			{
				return this._lotteryId != null;
			}
			set
			{
				// Changes state only when the flag flips. Setting true on an unset id stores 0,
				// and setting false on a set id clears it; repeating the current state does
				// nothing.
				if (value == (this._lotteryId == null))
				{
					this._lotteryId = (value ? new int?(this.lotteryId) : null);
				}
			}
		}

		private bool ShouldSerializelotteryId()
		{
			return this.lotteryIdSpecified;
		}

		private void ResetlotteryId()
		{
			this.lotteryIdSpecified = false;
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

		/// <summary>
		/// Unlike LotteryItem.itemName, this string is required and has no empty-string fallback,
		/// so it reads null until it is set.
		/// </summary>
		[ProtoMember(4, IsRequired=true, Name="itemName", DataFormat=DataFormat.Default)]
		public string itemName
		{
			get
			{
				return this._itemName;
			}
			set
			{
				this._itemName = value;
			}
		}

		[ProtoMember(5, DataFormat=DataFormat.TwosComplement, IsRequired=true, Name="result")]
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

		public LotteryDrawResponse()
		{
		}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
}
