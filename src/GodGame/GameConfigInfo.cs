/*
 * Holds three optional on/off room settings as a protobuf message, each kept in a nullable field
 * so that "never set" differs from "set to false". A value property reads false when unset and
 * marks its field present whenever it is assigned. The paired Specified flag reports or clears
 * that presence, and the ShouldSerialize method gives protobuf-net the same answer, so only
 * present fields reach the wire. Fields a peer sends that this contract does not know are kept in
 * the extension object.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace GodGame
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"GameConfigInfo")]
    public class GameConfigInfo : global::ProtoBuf.IExtensible
    {
        
        /// <summary>
        /// Null means absent; any stored value, including false, counts as present and is written
        /// when serializing.
        /// </summary>
        private bool? _isShowCard;
        private bool? _isCanReverse;
        private bool? _isCanDouPai;
        private global::ProtoBuf.IExtension extensionObject;

        /// <summary>
        /// Clears presence, so the getter falls back to false and the field is skipped on write.
        /// </summary>
        private void ResetisShowCard()
        {
            this.isShowCardSpecified = false;
        }
        private void ResetisCanReverse()
        {
            this.isCanReverseSpecified = false;
        }
        private void ResetisCanDouPai()
        {
            this.isCanDouPaiSpecified = false;
        }

        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"isShowCard", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool isShowCard
        {
            get { return _isShowCard ?? default(bool); }
            set { _isShowCard = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool isShowCardSpecified
        {
            get { return _isShowCard != null; }
            // Acts only when the flag actually changes: turning it on stores the current getter
            // value, so a never-set field becomes an explicit false; turning it off nulls the
            // field. Setting true on a field that is already set leaves its value untouched.
            set { if (value == (_isShowCard == null)) _isShowCard = value ? this.isShowCard : (bool?)null; }
        }
        private bool ShouldSerializeisShowCard() { return isShowCardSpecified; }

        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"isCanReverse", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool isCanReverse
        {
            get { return _isCanReverse ?? default(bool); }
            set { _isCanReverse = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool isCanReverseSpecified
        {
            get { return _isCanReverse != null; }
            set { if (value == (_isCanReverse == null)) _isCanReverse = value ? this.isCanReverse : (bool?)null; }
        }
        private bool ShouldSerializeisCanReverse() { return isCanReverseSpecified; }

        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"isCanDouPai", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool isCanDouPai
        {
            get { return _isCanDouPai ?? default(bool); }
            set { _isCanDouPai = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool isCanDouPaiSpecified
        {
            get { return _isCanDouPai != null; }
            set { if (value == (_isCanDouPai == null)) _isCanDouPai = value ? this.isCanDouPai : (bool?)null; }
        }
        private bool ShouldSerializeisCanDouPai() { return isCanDouPaiSpecified; }

        /// <summary>
        /// Unrecognized fields read from the wire are kept here, with the store created only when
        /// createIfMissing asks for it, so they can be written back out.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
