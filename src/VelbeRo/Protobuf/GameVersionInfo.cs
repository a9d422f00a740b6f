/*
 * Defines protobuf-net contracts for looking up game versions and listing game types: a request
 * with os, channel and version code, a response with a result, a GameVersionInfo, a download
 * address and a new-version flag, plus list wrappers for version infos and game types. All scalar
 * and string fields are optional: each lives in a nullable field whose getter substitutes a
 * fallback (0, false, an empty string or PLATFORM_RESULT_OK), while a Specified property reports
 * and toggles presence. protobuf-net calls the private ShouldSerialize and Reset methods by name,
 * so only fields that were set or decoded are written back. Every class holds an extension object
 * so unrecognised fields are preserved.
 */
using ProtoBuf;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using VelbeRo.Protobuf;

namespace VelbeRo.Protobuf
{
	[Serializable, ProtoContract(Name = @"GameVersionInfo")]
	public class GameVersionInfo : IExtensible
    {
        /// <summary>
        /// Gives protobuf-net the per-instance store for undeclared fields, creating it only when
        /// createIfMissing is true.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }

        /// <summary>
        /// The nullable backing lets an absent bound differ from a bound of 0, but the getter hides
        /// that difference and returns 0 in both cases.
        /// </summary>
        [ProtoMember(1, IsRequired = false, Name = @"lowVersionSection", DataFormat = DataFormat.TwosComplement)]
		public uint lowVersionSection
        {
            get { return _lowVersionSection ?? default(uint); }
            set { _lowVersionSection = value; }
        }

        /// <summary>
        /// The setter changes state only when asked for the opposite of the current one: setting
        /// true while unset stores 0 through the getter, so an explicit 0 is sent; setting false on
        /// a set value drops it to null; repeating the current state leaves the value untouched.
        /// </summary>
        [XmlIgnore]
        [Browsable(false)]
        public bool lowVersionSectionSpecified
        {
            get { return _lowVersionSection != null; }
            set { if (value == (_lowVersionSection == null)) _lowVersionSection = value ? this.lowVersionSection : (uint?)null; }
        }
		/// <summary>
		/// Found by name by protobuf-net: field 1 is skipped while unset, and Reset makes it unset.
		/// </summary>
		private bool ShouldSerializelowVersionSection() { return lowVersionSectionSpecified; }
		private void ResetlowVersionSection() { lowVersionSectionSpecified = false; }

		[ProtoMember(2, IsRequired = false, Name = @"highVersionSection", DataFormat = DataFormat.TwosComplement)]
		public uint highVersionSection
        {
            get { return _highVersionSection ?? default(uint); }
            set { _highVersionSection = value; }
        }

        [XmlIgnore]
        [Browsable(false)]
        public bool highVersionSectionSpecified
        {
            get { return _highVersionSection != null; }
            set { if (value == (_highVersionSection == null)) _highVersionSection = value ? this.highVersionSection : (uint?)null; }
        }
		private bool ShouldSerializehighVersionSection() { return highVersionSectionSpecified; }
		private void ResethighVersionSection() { highVersionSectionSpecified = false; }

		/// <summary>
		/// The getter never returns null, but an explicitly set empty string still counts as
		/// specified and is written, whereas an unset one is not.
		/// </summary>
		[ProtoMember(3, IsRequired = false, Name = @"os", DataFormat = DataFormat.Default)]
		public string os
        {
            get { return _os ?? ""; }
            set { _os = value; }
        }

        /// <summary>
        /// Setting true while unset stores an empty string through the getter, so an empty field is
        /// then sent; setting false discards any text back to null.
        /// </summary>
        [XmlIgnore]
        [Browsable(false)]
        public bool osSpecified
        {
            get { return _os != null; }
            set { if (value == (_os == null)) _os = value ? this.os : (string)null; }
        }
		private bool ShouldSerializeos() { return osSpecified; }
		private void Resetos() { osSpecified = false; }

		[ProtoMember(4, IsRequired = false, Name = @"channel", DataFormat = DataFormat.Default)]
		public string channel
        {
            get { return _channel ?? ""; }
            set { _channel = value; }
        }

        [XmlIgnore]
        [Browsable(false)]
        public bool channelSpecified
        {
            get { return _channel != null; }
            set { if (value == (_channel == null)) _channel = value ? this.channel : (string)null; }
        }
		private bool ShouldSerializechannel() { return channelSpecified; }
		private void Resetchannel() { channelSpecified = false; }

		/// <summary>
		/// bool? keeps three states, unset, false and true; an unset flag reads as false, so
		/// checkStatusSpecified is the only way to tell unset from false.
		/// </summary>
		[ProtoMember(5, IsRequired = false, Name = @"checkStatus", DataFormat = DataFormat.Default)]
		public bool checkStatus
        {
            get { return _checkStatus ?? default(bool); }
            set { _checkStatus = value; }
        }

        [XmlIgnore]
        [Browsable(false)]
        public bool checkStatusSpecified
        {
            get { return _checkStatus != null; }
            set { if (value == (_checkStatus == null)) _checkStatus = value ? this.checkStatus : (bool?)null; }
        }
		private bool ShouldSerializecheckStatus() { return checkStatusSpecified; }
		private void ResetcheckStatus() { checkStatusSpecified = false; }

		/// <summary>
		/// Field number 6, not the member name, identifies this value on the wire; it follows the
		/// same optional string pattern as os and channel.
		/// </summary>
		[ProtoMember(6, IsRequired = false, Name = @"Agency", DataFormat = DataFormat.Default)]
		public string Agency
        {
            get { return _Agency ?? ""; }
            set { _Agency = value; }
        }

        [XmlIgnore]
        [Browsable(false)]
        public bool AgencySpecified
        {
            get { return _Agency != null; }
            set { if (value == (_Agency == null)) _Agency = value ? this.Agency : (string)null; }
        }
		private bool ShouldSerializeAgency() { return AgencySpecified; }
		private void ResetAgency() { AgencySpecified = false; }

        /// <summary>
        /// A null here means the matching field was never set or decoded; nothing else in the class
        /// tracks presence.
        /// </summary>
        private uint? _lowVersionSection;
        private uint? _highVersionSection;
        private string _os;
        private string _channel;
        private bool? _checkStatus;
        private string _Agency;
        private IExtension extensionObject;
    }

	[Serializable, ProtoContract(Name = @"GetGameVersionInfoRequest")]
	public class GetGameVersionInfoRequest : IExtensible
    {
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }

		/// <summary>
		/// Same optional string pattern as GameVersionInfo.os, but numbered 1 in this message;
		/// field numbers are scoped to each contract.
		/// </summary>
		[ProtoMember(1, IsRequired = false, Name = @"os", DataFormat = DataFormat.Default)]
		public string os
        {
            get { return _os ?? ""; }
            set { _os = value; }
        }

        [XmlIgnore]
        [Browsable(false)]
        public bool osSpecified
        {
            get { return _os != null; }
            set { if (value == (_os == null)) _os = value ? this.os : (string)null; }
        }
		private bool ShouldSerializeos() { return osSpecified; }
		private void Resetos() { osSpecified = false; }

		[ProtoMember(2, IsRequired = false, Name = @"channel", DataFormat = DataFormat.Default)]
		public string channel
        {
            get { return _channel ?? ""; }
            set { _channel = value; }
        }

        [XmlIgnore]
        [Browsable(false)]
        public bool channelSpecified
        {
            get { return _channel != null; }
            set { if (value == (_channel == null)) _channel = value ? this.channel : (string)null; }
        }
		private bool ShouldSerializechannel() { return channelSpecified; }
		private void Resetchannel() { channelSpecified = false; }

		/// <summary>
		/// Reads as 0 when unset; only versionCodeSpecified tells a code of 0 from a missing one.
		/// </summary>
		[ProtoMember(3, IsRequired = false, Name = @"versionCode", DataFormat = DataFormat.TwosComplement)]
		public uint versionCode
        {
            get { return _versionCode ?? default(uint); }
            set { _versionCode = value; }
        }

        [XmlIgnore]
        [Browsable(false)]
        public bool versionCodeSpecified
        {
            get { return _versionCode != null; }
            set { if (value == (_versionCode == null)) _versionCode = value ? this.versionCode : (uint?)null; }
        }
		private bool ShouldSerializeversionCode() { return versionCodeSpecified; }
		private void ResetversionCode() { versionCodeSpecified = false; }

        private string _os;
        private string _channel;
        private uint? _versionCode;
        private IExtension extensionObject;
    }

	[Serializable, ProtoContract(Name = @"GetGameVersionInfoResponse")]
	public class GetGameVersionInfoResponse : IExtensible
    {
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }

        /// <summary>
        /// A missing result reads as success: a response decoded without field 1 gives result equal
        /// to PLATFORM_RESULT_OK with resultSpecified false, so the getter alone cannot tell
        /// success from absence.
        /// </summary>
        [ProtoMember(1, IsRequired = false, Name = @"result", DataFormat = DataFormat.TwosComplement)]
		public PlatformResult result
        {
            get { return _result ?? PlatformResult.PLATFORM_RESULT_OK; }
            set { _result = value; }
        }

        /// <summary>
        /// Setting true on an unset result stores PLATFORM_RESULT_OK, the getter's fallback, which
        /// is then written explicitly.
        /// </summary>
        [XmlIgnore]
        [Browsable(false)]
        public bool resultSpecified
        {
            get { return _result != null; }
            set { if (value == (_result == null)) _result = value ? this.result : (PlatformResult?)null; }
        }
		private bool ShouldSerializeresult() { return resultSpecified; }
		private void Resetresult() { resultSpecified = false; }

		/// <summary>
		/// Nested GameVersionInfo; null means absent, and the field is then not written.
		/// </summary>
		[DefaultValue(null), ProtoMember(2, IsRequired = false, Name = @"info", DataFormat = DataFormat.Default)]
		public GameVersionInfo info
        {
            get { return _info; }
            set { _info = value; }
        }

		/// <summary>
		/// Unset reads as an empty string; downloadUrlSpecified shows whether an address was
		/// actually sent.
		/// </summary>
		[ProtoMember(3, IsRequired = false, Name = @"downloadUrl", DataFormat = DataFormat.Default)]
		public string downloadUrl
        {
            get { return _downloadUrl ?? ""; }
            set { _downloadUrl = value; }
        }

        [XmlIgnore]
        [Browsable(false)]
        public bool downloadUrlSpecified
        {
            get { return _downloadUrl != null; }
            set { if (value == (_downloadUrl == null)) _downloadUrl = value ? this.downloadUrl : (string)null; }
        }
		private bool ShouldSerializedownloadUrl() { return downloadUrlSpecified; }
		private void ResetdownloadUrl() { downloadUrlSpecified = false; }

		/// <summary>
		/// Unset reads as false, the same as an explicit false; check hasNewVersionSpecified to
		/// know whether the flag was sent.
		/// </summary>
		[ProtoMember(4, IsRequired = false, Name = @"hasNewVersion", DataFormat = DataFormat.Default)]
		public bool hasNewVersion
        {
            get { return _hasNewVersion ?? default(bool); }
            set { _hasNewVersion = value; }
        }

        [XmlIgnore]
        [Browsable(false)]
        public bool hasNewVersionSpecified
        {
            get { return _hasNewVersion != null; }
            set { if (value == (_hasNewVersion == null)) _hasNewVersion = value ? this.hasNewVersion : (bool?)null; }
        }
		private bool ShouldSerializehasNewVersion() { return hasNewVersionSpecified; }
		private void ResethasNewVersion() { hasNewVersionSpecified = false; }

        private PlatformResult? _result;
        private GameVersionInfo _info;
        private string _downloadUrl;
        private bool? _hasNewVersion;
        private IExtension extensionObject;
    }

	/// <summary>
	/// Wrapper whose only payload is a repeated GameVersionInfo field; the list exists from
	/// construction and decoded entries are appended to it.
	/// </summary>
	[Serializable, ProtoContract(Name = @"GetGameVersionInfoList")]
	public class GetGameVersionInfoList : IExtensible
    {
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }

		[ProtoMember(1, Name = @"info", DataFormat = DataFormat.Default)]
		public List<GameVersionInfo> info
        {
            get { return _info; }
        }

        private readonly List<GameVersionInfo> _info = new List<GameVersionInfo>();
        private IExtension extensionObject;
    }

	[Serializable, ProtoContract(Name = @"GameType")]
	public class GameType : IExtensible
    {
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }

        /// <summary>
        /// Both numeric ids follow the nullable pattern: 0 is returned when unset, and the
        /// Specified flag tells the two cases apart.
        /// </summary>
        [ProtoMember(1, IsRequired = false, Name = @"wSortID", DataFormat = DataFormat.TwosComplement)]
		public uint wSortID
        {
            get { return _wSortID ?? default(uint); }
            set { _wSortID = value; }
        }

        [XmlIgnore]
        [Browsable(false)]
        public bool wSortIDSpecified
        {
            get { return _wSortID != null; }
            set { if (value == (_wSortID == null)) _wSortID = value ? this.wSortID : (uint?)null; }
        }
		private bool ShouldSerializewSortID() { return wSortIDSpecified; }
		private void ResetwSortID() { wSortIDSpecified = false; }

		[ProtoMember(2, IsRequired = false, Name = @"wTypeID", DataFormat = DataFormat.TwosComplement)]
		public uint wTypeID
        {
            get { return _wTypeID ?? default(uint); }
            set { _wTypeID = value; }
        }

        [XmlIgnore]
        [Browsable(false)]
        public bool wTypeIDSpecified
        {
            get { return _wTypeID != null; }
            set { if (value == (_wTypeID == null)) _wTypeID = value ? this.wTypeID : (uint?)null; }
        }
		private bool ShouldSerializewTypeID() { return wTypeIDSpecified; }
		private void ResetwTypeID() { wTypeIDSpecified = false; }

		/// <summary>
		/// Optional name; reads as an empty string when unset and is written only when set or
		/// decoded.
		/// </summary>
		[ProtoMember(3, IsRequired = false, Name = @"szTypeName", DataFormat = DataFormat.Default)]
		public string szTypeName
        {
            get { return _szTypeName ?? ""; }
            set { _szTypeName = value; }
        }

        [XmlIgnore]
        [Browsable(false)]
        public bool szTypeNameSpecified
        {
            get { return _szTypeName != null; }
            set { if (value == (_szTypeName == null)) _szTypeName = value ? this.szTypeName : (string)null; }
        }
		private bool ShouldSerializeszTypeName() { return szTypeNameSpecified; }
		private void ResetszTypeName() { szTypeNameSpecified = false; }

        private uint? _wSortID;
        private uint? _wTypeID;
        private string _szTypeName;
        private IExtension extensionObject;
    }

	/// <summary>
	/// Wrapper holding a repeated GameType field; the getter-only list is never null and is filled
	/// by Add or on decode.
	/// </summary>
	[Serializable, ProtoContract(Name = @"AllRunGameType")]
	public class AllRunGameType : IExtensible
    {
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }

		[ProtoMember(1, Name = @"gameTypes", DataFormat = DataFormat.Default)]
		public List<GameType> gameTypes
        {
            get { return _gameTypes; }
        }

        private readonly List<GameType> _gameTypes = new List<GameType>();
        private IExtension extensionObject;
    }
}
