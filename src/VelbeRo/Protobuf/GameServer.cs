/*
 * Describes one game server as a protobuf message with eight optional fields: six unsigned
 * integers and two strings, with dwServerAddr carried as text. Each field has a nullable backing
 * member, so absence differs from 0 or empty. Getters supply those defaults, Specified properties
 * expose presence, and ShouldSerialize methods stop protobuf-net from writing absent fields. Reset
 * methods, or setting a Specified property to false, return a field to absent.
 */
using System;
using ProtoBuf;

namespace VelbeRo.Protobuf
{
    [Serializable, ProtoContract(Name = @"GameServer")]
    public class GameServer : IExtensible
    {
        /// <summary>
        /// Null marks absence; every field pairs one backing member with a getter, a Specified
        /// property, a ShouldSerialize method and a Reset method.
        /// </summary>
        private uint? _wSortID;
        private uint? _wKindID;
        private uint? _wServerID;
        private uint? _wStationID;
        private uint? _wServerPort;
        private string _dwServerAddr;
        private uint? _dwOnLineCount;
        private string _szServerName;

        /// <summary>
        /// Field numbers 1 to 8 follow declaration order. Here wKindID is field 2, while in
        /// GameKind it is field 3, so the same name maps to different tags in the two messages.
        /// </summary>
        [ProtoMember(1, IsRequired = false, Name = @"wSortID", DataFormat = DataFormat.TwosComplement)]
        public uint wSortID
        {
            get { return _wSortID ?? default(uint); }
            set { _wSortID = value; }
        }

        [global::System.Xml.Serialization.XmlIgnoreAttribute]
        [global::System.ComponentModel.Browsable(false)]
        public bool wSortIDSpecified
        {
            get { return _wSortID != null; }
            // Changes state only on a mismatch: true on an absent field stores 0 and makes it
            // present; false on a present one sets it to null.
            set { if (value == (_wSortID == null))_wSortID = value ? wSortID : (uint?) null; }
        }

        private bool ShouldSerializewSortID() { return wSortIDSpecified; }

        private void ResetwSortID() { wSortIDSpecified = false; }


        [ProtoMember(2, IsRequired = false, Name = @"wKindID", DataFormat = DataFormat.TwosComplement)]
        public uint wKindID
        {
            get { return _wKindID ?? default(uint); }
            set { _wKindID = value; }
        }

        [global::System.Xml.Serialization.XmlIgnoreAttribute]
        [global::System.ComponentModel.Browsable(false)]
        public bool wKindIDSpecified
        {
            get { return _wKindID != null; }
            // Example: with _wKindID null, setting wKindIDSpecified = true leaves wKindID reading
            // 0, but field 2 is now written as 0.
            set { if (value == (_wKindID == null))_wKindID = value ? wKindID : (uint?) null; }
        }

        private bool ShouldSerializewKindID() { return wKindIDSpecified; }

        private void ResetwKindID() { wKindIDSpecified = false; }


        [ProtoMember(3, IsRequired = false, Name = @"wServerID", DataFormat = DataFormat.TwosComplement)]
        public uint wServerID
        {
            get { return _wServerID ?? default(uint); }
            // Any assignment, including 0, makes wServerID present; this setter cannot clear it,
            // because a uint cannot be null.
            set { _wServerID = value; }
        }

        [global::System.Xml.Serialization.XmlIgnoreAttribute]
        [global::System.ComponentModel.Browsable(false)]
        public bool wServerIDSpecified
        {
            get { return _wServerID != null; }
            set { if (value == (_wServerID == null))_wServerID = value ? wServerID : (uint?) null; }
        }

        private bool ShouldSerializewServerID() { return wServerIDSpecified; }

        private void ResetwServerID() { wServerIDSpecified = false; }


        [ProtoMember(4, IsRequired = false, Name = @"wStationID", DataFormat = DataFormat.TwosComplement)]
        public uint wStationID
        {
            get { return _wStationID ?? default(uint); }
            set { _wStationID = value; }
        }

        [global::System.Xml.Serialization.XmlIgnoreAttribute]
        [global::System.ComponentModel.Browsable(false)]
        public bool wStationIDSpecified
        {
            get { return _wStationID != null; }
            set { if (value == (_wStationID == null))_wStationID = value ? wStationID : (uint?) null; }
        }

        private bool ShouldSerializewStationID() { return wStationIDSpecified; }

        private void ResetwStationID() { wStationIDSpecified = false; }


        [ProtoMember(5, IsRequired = false, Name = @"wServerPort", DataFormat = DataFormat.TwosComplement)]
        public uint wServerPort
        {
            // TwosComplement here gives a plain unsigned varint. The value is stored exactly as
            // given, and no range is applied here.
            get { return _wServerPort ?? default(uint); }
            set { _wServerPort = value; }
        }

        [global::System.Xml.Serialization.XmlIgnoreAttribute]
        [global::System.ComponentModel.Browsable(false)]
        public bool wServerPortSpecified
        {
            get { return _wServerPort != null; }
            set { if (value == (_wServerPort == null))_wServerPort = value ? wServerPort : (uint?) null; }
        }

        private bool ShouldSerializewServerPort() { return wServerPortSpecified; }

        private void ResetwServerPort() { wServerPortSpecified = false; }


        [ProtoMember(6, IsRequired = false, Name = @"dwServerAddr", DataFormat = DataFormat.Default)]
        public string dwServerAddr
        {
            // Unlike the integer getters, a null from the wire or the setter reads as
            // string.Empty, so callers cannot tell absent from empty without
            // dwServerAddrSpecified.
            get { return _dwServerAddr ?? string.Empty; }
            // Assigning null clears presence directly, giving the same result as
            // ResetdwServerAddr.
            set { _dwServerAddr = value; }
        }

        [global::System.Xml.Serialization.XmlIgnoreAttribute]
        [global::System.ComponentModel.Browsable(false)]
        public bool dwServerAddrSpecified
        {
            get { return _dwServerAddr != null; }
            // Setting true on an absent address stores string.Empty, so an empty string is written
            // as field 6.
            set { if (value == (_dwServerAddr == null))_dwServerAddr = value ? dwServerAddr : (string) null; }
        }

        /// <summary>
        /// protobuf-net consults this method by name before writing field 6; while it returns
        /// false, the field is omitted.
        /// </summary>
        private bool ShouldSerializedwServerAddr() { return dwServerAddrSpecified; }

        private void ResetdwServerAddr() { dwServerAddrSpecified = false; }


        [ProtoMember(7, IsRequired = false, Name = @"dwOnLineCount", DataFormat = DataFormat.TwosComplement)]
        public uint dwOnLineCount
        {
            get { return _dwOnLineCount ?? default(uint); }
            set { _dwOnLineCount = value; }
        }

        [global::System.Xml.Serialization.XmlIgnoreAttribute]
        [global::System.ComponentModel.Browsable(false)]
        public bool dwOnLineCountSpecified
        {
            get { return _dwOnLineCount != null; }
            set { if (value == (_dwOnLineCount == null))_dwOnLineCount = value ? dwOnLineCount : (uint?) null; }
        }

        private bool ShouldSerializedwOnLineCount() { return dwOnLineCountSpecified; }

        private void ResetdwOnLineCount() { dwOnLineCountSpecified = false; }


        [ProtoMember(8, IsRequired = false, Name = @"szServerName", DataFormat = DataFormat.Default)]
        public string szServerName
        {
            // A null name falls back to string.Empty here, matching dwServerAddr.
            get { return _szServerName ?? string.Empty; }
            set { _szServerName = value; }
        }

        [global::System.Xml.Serialization.XmlIgnoreAttribute]
        [global::System.ComponentModel.Browsable(false)]
        public bool szServerNameSpecified
        {
            get { return _szServerName != null; }
            set { if (value == (_szServerName == null))_szServerName = value ? szServerName : (string) null; }
        }

        private bool ShouldSerializeszServerName() { return szServerNameSpecified; }

        private void ResetszServerName() { szServerNameSpecified = false; }

        /// <summary>
        /// Receives fields not declared in this contract during deserialization.
        /// Extensible.GetExtensionObject allocates it only when createIfMissing is true; otherwise
        /// it may stay null.
        /// </summary>
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
