/*
 * An empty protobuf message: passing needs no fields, and any fields a peer does send are kept in
 * the extension object rather than dropped.
 */
using System;
using ProtoBuf;

namespace GodGame
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"GodBattlePassRequest")]
    public class GodBattlePassRequest : global::ProtoBuf.IExtensible
    {

        private global::ProtoBuf.IExtension extensionObject;

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
