/*
 * Carries three optional unsigned integers, KindID, ServerID and RoomID, as protobuf fields 1 to
 * 3. Each uses a nullable backing member: getters read 0 when unset, the Specified properties
 * report presence, and the ShouldSerialize methods keep absent values off the wire.
 */
using System;
using ProtoBuf;

namespace VelbeRo.Protobuf
{
    [Serializable, ProtoContract(Name = @"UserInRoom")]
    public class UserInRoom : IExtensible
    {
        /// <summary>
        /// A null here is distinct from 0: a fresh instance writes no fields, while setting KindID
        /// = 0 writes field 1 with value 0.
        /// </summary>
        private uint? _KindID;
        private uint? _ServerID;
        private uint? _RoomID;

        [ProtoMember(1, IsRequired = false, Name = @"KindID", DataFormat = DataFormat.TwosComplement)]
        public uint KindID
        {
            get { return _KindID ?? default(uint); }
            set { _KindID = value; }
        }

        [global::System.Xml.Serialization.XmlIgnoreAttribute]
        [global::System.ComponentModel.Browsable(false)]
        public bool KindIDSpecified
        {
            get { return _KindID != null; }
            // Acts only on a mismatch: turning on an absent field stores the getter's 0, and
            // turning off a present one sets it to null.
            set { if (value == (_KindID == null))_KindID = value ? KindID : (uint?) null; }
        }

        private bool ShouldSerializeKindID() { return KindIDSpecified; }

        private void ResetKindID() { KindIDSpecified = false; }


        [ProtoMember(2, IsRequired = false, Name = @"ServerID", DataFormat = DataFormat.TwosComplement)]
        public uint ServerID
        {
            get { return _ServerID ?? default(uint); }
            set { _ServerID = value; }
        }

        [global::System.Xml.Serialization.XmlIgnoreAttribute]
        [global::System.ComponentModel.Browsable(false)]
        public bool ServerIDSpecified
        {
            get { return _ServerID != null; }
            set { if (value == (_ServerID == null))_ServerID = value ? ServerID : (uint?) null; }
        }

        private bool ShouldSerializeServerID() { return ServerIDSpecified; }

        /// <summary>
        /// Clears ServerID through the Specified setter, so the field is omitted rather than sent
        /// as 0.
        /// </summary>
        private void ResetServerID() { ServerIDSpecified = false; }


        [ProtoMember(3, IsRequired = false, Name = @"RoomID", DataFormat = DataFormat.TwosComplement)]
        public uint RoomID
        {
            get { return _RoomID ?? default(uint); }
            set { _RoomID = value; }
        }

        [global::System.Xml.Serialization.XmlIgnoreAttribute]
        [global::System.ComponentModel.Browsable(false)]
        public bool RoomIDSpecified
        {
            get { return _RoomID != null; }
            set { if (value == (_RoomID == null))_RoomID = value ? RoomID : (uint?) null; }
        }

        private bool ShouldSerializeRoomID() { return RoomIDSpecified; }

        private void ResetRoomID() { RoomIDSpecified = false; }

        /// <summary>
        /// Keeps incoming fields that this contract does not declare; it is created on demand, and
        /// only when createIfMissing is true.
        /// </summary>
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
