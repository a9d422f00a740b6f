/*
 * Pairs an optional player id with a list of cards as a protobuf message. The id sits in a
 * nullable field, so playerIdSpecified separates a sent 0 from no id at all. The list is created
 * with the object and filled in place.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace GodGame
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"GodDownstream")]
    public class GodDownstream : global::ProtoBuf.IExtensible
    {
        private readonly global::System.Collections.Generic.List<VelbeRo.Protobuf.PokerCard> _downstream = new global::System.Collections.Generic.List<VelbeRo.Protobuf.PokerCard>();
        /// <summary>
        /// Null means no id was sent; the getter then returns 0.
        /// </summary>
        private ulong? _playerId;
        private global::ProtoBuf.IExtension extensionObject;

        private void ResetplayerId()
        {
            this.playerIdSpecified = false;
        }

        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"playerId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public ulong playerId
        {
            get { return _playerId ?? default(ulong); }
            set { _playerId = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool playerIdSpecified
        {
            get { return _playerId != null; }
            // Example: on a new object, setting the flag true stores 0 and makes the id present;
            // setting it false afterwards returns the field to null.
            set { if (value == (_playerId == null)) _playerId = value ? this.playerId : (ulong?)null; }
        }
        private bool ShouldSerializeplayerId() { return playerIdSpecified; }

        [global::ProtoBuf.ProtoMember(2, Name = @"downstream", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<VelbeRo.Protobuf.PokerCard> downstream
        {
            get { return _downstream; }
        }
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
