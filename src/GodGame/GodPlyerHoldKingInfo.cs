/*
 * Pairs an optional chair id with an optional king-holding flag as a protobuf message. Both use
 * nullable fields with Specified flags and ShouldSerialize methods, so only values that were set
 * are written. A reader can therefore tell an unsent field from 0 or false. It is nested as
 * holdKingInfo in the discard and pass responses.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace GodGame
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"GodPlyerHoldKingInfo")]
    public class GodPlyerHoldKingInfo : global::ProtoBuf.IExtensible
    {
        
        /// <summary>
        /// Assigning ChairID or isHoldKing always marks it present, even when the value is 0 or
        /// false.
        /// </summary>
        private uint? _ChairID;
        private bool? _isHoldKing;
        private global::ProtoBuf.IExtension extensionObject;

        private void ResetChairID()
        {
            this.ChairIDSpecified = false;
        }
        private void ResetisHoldKing()
        {
            this.isHoldKingSpecified = false;
        }

        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"ChairID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint ChairID
        {
            get { return _ChairID ?? default(uint); }
            set { _ChairID = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool ChairIDSpecified
        {
            get { return _ChairID != null; }
            // Changes nothing unless the flag flips; turning it on keeps the current getter value,
            // which is 0 when unset.
            set { if (value == (_ChairID == null)) _ChairID = value ? this.ChairID : (uint?)null; }
        }
        private bool ShouldSerializeChairID() { return ChairIDSpecified; }

        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"isHoldKing", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool isHoldKing
        {
            get { return _isHoldKing ?? default(bool); }
            set { _isHoldKing = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool isHoldKingSpecified
        {
            get { return _isHoldKing != null; }
            set { if (value == (_isHoldKing == null)) _isHoldKing = value ? this.isHoldKing : (bool?)null; }
        }
        private bool ShouldSerializeisHoldKing() { return isHoldKingSpecified; }

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
