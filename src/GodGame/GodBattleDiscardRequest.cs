/*
 * Carries the cards a player asks to discard as one repeated protobuf field. The list is created
 * with the object and exposed without a setter, so deserialization and callers fill it in place
 * and it is never null; an empty list puts no bytes on the wire.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace GodGame
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"GodBattleDiscardRequest")]
    public class GodBattleDiscardRequest : global::ProtoBuf.IExtensible
    {

        private readonly global::System.Collections.Generic.List<VelbeRo.Protobuf.PokerCard> _cards = new global::System.Collections.Generic.List<VelbeRo.Protobuf.PokerCard>();

        private global::ProtoBuf.IExtension extensionObject;


        [global::ProtoBuf.ProtoMember(1, Name = @"cards", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<VelbeRo.Protobuf.PokerCard> cards
        {
            get { return _cards; }
        }
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
