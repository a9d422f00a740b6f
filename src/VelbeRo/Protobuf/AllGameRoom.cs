/*
 * Wraps repeated protobuf field 1 of GameServer messages, and keeps any incoming fields it does
 * not declare in an extension object.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace VelbeRo.Protobuf
{
    [Serializable, ProtoContract(Name = @"AllGameRoom")]
    public class AllGameRoom : IExtensible
    {
        /// <summary>
        /// The list is readonly and filled in place, so the getter never returns null; an empty
        /// list writes no field-1 entries.
        /// </summary>
        private readonly List<GameServer> _gameServers = new List<GameServer>();

        [ProtoMember(1, Name = @"gameServers", DataFormat = DataFormat.Default)]
        public List<GameServer> gameServers
        {
            get { return _gameServers; }
        }

        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
