/*
 * Wraps a GameConfigInfo as a protobuf request. The nested message is marked required, and inside
 * it each of the three flags is written only when set, so a caller should set exactly the options
 * it means to send.
 */
using System;
using ProtoBuf;

namespace GodGame
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"RoomSetConfigRequest")]
    public class RoomSetConfigRequest : global::ProtoBuf.IExtensible
    {

        private GodGame.GameConfigInfo _gameConfigInfo;

        private global::ProtoBuf.IExtension extensionObject;


        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"gameConfigInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public GodGame.GameConfigInfo gameConfigInfo
        {
            get { return _gameConfigInfo; }
            set { _gameConfigInfo = value; }
        }
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

}
