/*
 * Returns a single command result for a config request as a protobuf message. The result is
 * required, so it is written even when it holds the enum's zero value, and any extra fields a peer
 * sends are kept in the extension object.
 */
using System;
using ProtoBuf;

namespace GodGame
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"RoomSetConfigResponse")]
    public class RoomSetConfigResponse : global::ProtoBuf.IExtensible
    {

        private GodGame.GodCmdResult _result;

        private global::ProtoBuf.IExtension extensionObject;


        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public GodGame.GodCmdResult result
        {
            get { return _result; }
            set { _result = value; }
        }
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
