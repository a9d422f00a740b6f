/*
 * A protobuf-net message that wraps one required RecordOverview as a length-prefixed sub-message
 * in field 1.
 */
using ProtoBuf;
using System;

namespace VelbeRo.Protobuf
{
	[ProtoContract(Name="RecordOverviewPush")]
	[Serializable]
	public class RecordOverviewPush : IExtensible
	{
		/// <summary>
		/// Null until it is assigned or decoded; the wrapper has nothing beyond this one field.
		/// </summary>
		private RecordOverview _recordOverview;

		private IExtension extensionObject;

		[ProtoMember(1, IsRequired=true, Name="recordOverview", DataFormat=DataFormat.Default)]
		public RecordOverview recordOverview
		{
			get
			{
				return this._recordOverview;
			}
			set
			{
				this._recordOverview = value;
			}
		}

		public RecordOverviewPush()
		{
		}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
}
