/*
 * Wraps one repeated protobuf field, number 1, holding GameKind messages, and keeps any fields it
 * does not declare in an extension object.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace VelbeRo.Protobuf
{
    [Serializable, ProtoContract(Name = @"AllGameKind")]
    public class AllGameKind : IExtensible
    {
        /// <summary>
        /// The list is created with the object and never replaced, so gameKinds is never null and
        /// starts empty; callers add items into it.
        /// </summary>
        private readonly List<GameKind> _gameKinds = new List<GameKind>();

        [ProtoMember(1, Name = @"gameKinds", DataFormat = DataFormat.Default)]
        public List<GameKind> gameKinds
        {
            get { return _gameKinds; }
        }

        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
