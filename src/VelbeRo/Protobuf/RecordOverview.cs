/*
 * A protobuf-net message of three required ulong counters, winCount, lostCount and drawCount, in
 * fields 1 to 3, always written even at 0. RecordOverviewPush carries it as its required field 1.
 */
using ProtoBuf;
using System;

namespace VelbeRo.Protobuf
{
	[ProtoContract(Name="RecordOverview")]
	[Serializable]
	public class RecordOverview : IExtensible
	{
		/// <summary>
		/// Unsigned 64-bit varints: a count of 300 takes two bytes after the tag.
		/// </summary>
		private ulong _winCount;

		private ulong _lostCount;

		private ulong _drawCount;

		private IExtension extensionObject;

		[ProtoMember(1, DataFormat=DataFormat.TwosComplement, IsRequired=true, Name="winCount")]
		public ulong winCount
		{
			get
			{
				return this._winCount;
			}
			set
			{
				this._winCount = value;
			}
		}

		[ProtoMember(2, DataFormat=DataFormat.TwosComplement, IsRequired=true, Name="lostCount")]
		public ulong lostCount
		{
			get
			{
				return this._lostCount;
			}
			set
			{
				this._lostCount = value;
			}
		}

		[ProtoMember(3, DataFormat=DataFormat.TwosComplement, IsRequired=true, Name="drawCount")]
		public ulong drawCount
		{
			get
			{
				return this._drawCount;
			}
			set
			{
				this._drawCount = value;
			}
		}

		public RecordOverview()
		{
		}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
}
