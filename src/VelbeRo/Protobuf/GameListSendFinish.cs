/*
 * An empty protobuf message with no declared fields; any fields it receives are kept only in the
 * lazily created extension object.
 */
using System;
using ProtoBuf;

namespace VelbeRo.Protobuf
{
    [Serializable, ProtoContract(Name = @"GameListSendFinish")]
    public class GameListSendFinish : IExtensible
    {
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
