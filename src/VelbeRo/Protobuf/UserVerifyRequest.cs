/*
 * Holds six string fields marked IsRequired as protobuf fields 1 to 6. Unlike the optional
 * messages, it has no Specified flags or ShouldSerialize methods, and its getters return the
 * stored value directly.
 */
using System;
using ProtoBuf;

namespace VelbeRo.Protobuf
{
    [Serializable, ProtoContract(Name = @"UserVerifyRequest")]
    public class UserVerifyRequest : IExtensible
    {
        /// <summary>
        /// No default is substituted: an unset field reads as null, not string.Empty.
        /// </summary>
        private string _platformName;
        private string _platformCode;
        private string _os;
        private string _deviceIdentifer;
        private string _platformUid;
        private string _platformRefreshToken;

        /// <summary>
        /// IsRequired tells protobuf-net to treat field 1 as required rather than optional, and
        /// this class does no presence tracking of its own.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name = @"platformName", DataFormat = DataFormat.Default)]
        public string platformName
        {
            get { return _platformName; }
            set { _platformName = value; }
        }

        [ProtoMember(2, IsRequired = true, Name = @"platformCode", DataFormat = DataFormat.Default)]
        public string platformCode
        {
            get { return _platformCode; }
            set { _platformCode = value; }
        }

        [ProtoMember(3, IsRequired = true, Name = @"os", DataFormat = DataFormat.Default)]
        public string os
        {
            get { return _os; }
            set { _os = value; }
        }

        [ProtoMember(4, IsRequired = true, Name = @"deviceIdentifer", DataFormat = DataFormat.Default)]
        public string deviceIdentifer
        {
            get { return _deviceIdentifer; }
            set { _deviceIdentifer = value; }
        }

        [ProtoMember(5, IsRequired = true, Name = @"platformUid", DataFormat = DataFormat.Default)]
        public string platformUid
        {
            get { return _platformUid; }
            set { _platformUid = value; }
        }

        [ProtoMember(6, IsRequired = true, Name = @"platformRefreshToken", DataFormat = DataFormat.Default)]
        public string platformRefreshToken
        {
            // The setter stores any string, including null or empty, with no validation or
            // trimming.
            get { return _platformRefreshToken; }
            set { _platformRefreshToken = value; }
        }

        /// <summary>
        /// Holds fields not in this contract that arrive during deserialization.
        /// </summary>
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
