/*
 * Describes one game kind as a protobuf message with seven optional fields: five unsigned integers
 * and two strings. Each field lives in a nullable backing member, so "never set" differs from zero
 * or empty. Getters fall back to 0 or string.Empty, and the matching Specified property reports
 * whether the field is present. ShouldSerialize methods let protobuf-net skip absent fields when
 * writing, and Reset methods clear a field back to absent.
 */
using System;
using ProtoBuf;

namespace VelbeRo.Protobuf
{
    [Serializable, ProtoContract(Name = @"GameKind")]
    public class GameKind : IExtensible
    {
        /// <summary>
        /// Null means the field was never set or was cleared; any assigned value, even 0, counts as
        /// present.
        /// </summary>
        private uint? _wSortID;
        private uint? _wTypeID;
        private uint? _wKindID;
        private uint? _dwMaxVersion;
        private uint? _dwOnLineCount;
        private string _szKindName;
        private string _szProcessName;

        /// <summary>
        /// TwosComplement on a uint writes a plain varint. An unset value reads as 0: a fresh
        /// instance reports wSortID 0 with wSortIDSpecified false.
        /// </summary>
        [ProtoMember(1, IsRequired = false, Name = @"wSortID", DataFormat = DataFormat.TwosComplement)]
        public uint wSortID
        {
            get { return _wSortID ?? default(uint); }
            set { _wSortID = value; }
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool wSortIDSpecified
        {
            get { return _wSortID != null; }
            // Acts only when the requested state differs from the current one. True on an absent
            // field stores the getter's 0, making it present with value 0; false on a present
            // field nulls it; any other call changes nothing.
            set { if (value == (_wSortID == null))_wSortID = value ? wSortID : (uint?) null; }
        }

        /// <summary>
        /// Follows the ShouldSerialize naming pattern, so the member is written only while its
        /// backing field is non-null.
        /// </summary>
        private bool ShouldSerializewSortID() { return wSortIDSpecified; }

        /// <summary>
        /// Clears through the Specified setter, returning the field to absent rather than to 0.
        /// </summary>
        private void ResetwSortID() { wSortIDSpecified = false; }


        [ProtoMember(2, IsRequired = false, Name = @"wTypeID", DataFormat = DataFormat.TwosComplement)]
        public uint wTypeID
        {
            get { return _wTypeID ?? default(uint); }
            set { _wTypeID = value; }
        }

        [global::System.Xml.Serialization.XmlIgnoreAttribute]
        [global::System.ComponentModel.Browsable(false)]
        public bool wTypeIDSpecified
        {
            get { return _wTypeID != null; }
            set { if (value == (_wTypeID == null))_wTypeID = value ? wTypeID : (uint?) null; }
        }

        private bool ShouldSerializewTypeID() { return wTypeIDSpecified; }

        private void ResetwTypeID() { wTypeIDSpecified = false; }


        [ProtoMember(3, IsRequired = false, Name = @"wKindID", DataFormat = DataFormat.TwosComplement)]
        public uint wKindID
        {
            get { return _wKindID ?? default(uint); }
            // Setting 0 here still marks wKindID present, so field 3 is written with value 0; only
            // wKindIDSpecified = false removes it.
            set { _wKindID = value; }
        }

        [global::System.Xml.Serialization.XmlIgnoreAttribute]
        [global::System.ComponentModel.Browsable(false)]
        public bool wKindIDSpecified
        {
            get { return _wKindID != null; }
            set { if (value == (_wKindID == null))_wKindID = value ? wKindID : (uint?) null; }
        }

        private bool ShouldSerializewKindID() { return wKindIDSpecified; }

        private void ResetwKindID() { wKindIDSpecified = false; }


        [ProtoMember(4, IsRequired = false, Name = @"dwMaxVersion", DataFormat = DataFormat.TwosComplement)]
        public uint dwMaxVersion
        {
            get { return _dwMaxVersion ?? default(uint); }
            set { _dwMaxVersion = value; }
        }

        [global::System.Xml.Serialization.XmlIgnoreAttribute]
        [global::System.ComponentModel.Browsable(false)]
        public bool dwMaxVersionSpecified
        {
            get { return _dwMaxVersion != null; }
            set { if (value == (_dwMaxVersion == null))_dwMaxVersion = value ? dwMaxVersion : (uint?) null; }
        }

        private bool ShouldSerializedwMaxVersion() { return dwMaxVersionSpecified; }

        private void ResetdwMaxVersion() { dwMaxVersionSpecified = false; }


        [ProtoMember(5, IsRequired = false, Name = @"dwOnLineCount", DataFormat = DataFormat.TwosComplement)]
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


        [ProtoMember(6, IsRequired = false, Name = @"szKindName", DataFormat = DataFormat.Default)]
        public string szKindName
        {
            // An unset name reads as string.Empty, but assigning null through this setter makes
            // the field absent again, unlike assigning "".
            get { return _szKindName ?? string.Empty; }
            set { _szKindName = value; }
        }

        [global::System.Xml.Serialization.XmlIgnoreAttribute]
        [global::System.ComponentModel.Browsable(false)]
        public bool szKindNameSpecified
        {
            get { return _szKindName != null; }
            // Turning this on for an absent name stores string.Empty, so an empty string is then
            // written as field 6.
            set { if (value == (_szKindName == null))_szKindName = value ? szKindName : (string) null; }
        }

        private bool ShouldSerializeszKindName() { return szKindNameSpecified; }

        private void ResetszKindName() { szKindNameSpecified = false; }


        [ProtoMember(7, IsRequired = false, Name = @"szProcessName", DataFormat = DataFormat.Default)]
        public string szProcessName
        {
            // Uses the same fallback as szKindName: null reads as empty, and only the backing
            // field tracks presence.
            get { return _szProcessName ?? string.Empty; }
            set { _szProcessName = value; }
        }

        [global::System.Xml.Serialization.XmlIgnoreAttribute]
        [global::System.ComponentModel.Browsable(false)]
        public bool szProcessNameSpecified
        {
            get { return _szProcessName != null; }
            set { if (value == (_szProcessName == null))_szProcessName = value ? szProcessName : (string) null; }
        }

        private bool ShouldSerializeszProcessName() { return szProcessNameSpecified; }

        private void ResetszProcessName() { szProcessNameSpecified = false; }

        /// <summary>
        /// Holds fields not declared here that arrive during deserialization;
        /// Extensible.GetExtensionObject creates it lazily, and only when createIfMissing is true.
        /// </summary>
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
