/*
 * Describes the opening state of a battle as a protobuf message: banker, first turn, each player's
 * cards, the chair holding the king, the doubling value and any 510k shows. Every scalar is
 * required and stored as a plain uint, so unlike the discard and pass responses whoTurn cannot be
 * marked absent, and a value of 0 is always sent. The two lists are fixed at construction and
 * filled in place.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace GodGame
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"GodBattleStartResponse")]
    public class GodBattleStartResponse : global::ProtoBuf.IExtensible
    {

        /// <summary>
        /// The four scalars use TwosComplement varints, so values from 0 to 127 take one byte each.
        /// </summary>
        private uint _banker;

        private uint _whoTurn;

        /// <summary>
        /// Holds one GodPlayerCard per entry; an empty list writes nothing for tag 3.
        /// </summary>
        private readonly global::System.Collections.Generic.List<GodGame.GodPlayerCard> _playersCard = new global::System.Collections.Generic.List<GodGame.GodPlayerCard>();

        private uint _holdKingChair;

        private uint _doubling;

        private readonly global::System.Collections.Generic.List<GodGame.GodShow510kInfo> _show510kInfo = new global::System.Collections.Generic.List<GodGame.GodShow510kInfo>();

        private global::ProtoBuf.IExtension extensionObject;


        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"banker", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint banker
        {
            get { return _banker; }
            set { _banker = value; }
        }

        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"whoTurn", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint whoTurn
        {
            get { return _whoTurn; }
            set { _whoTurn = value; }
        }

        [global::ProtoBuf.ProtoMember(3, Name = @"playersCard", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<GodGame.GodPlayerCard> playersCard
        {
            get { return _playersCard; }
        }

        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"holdKingChair", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint holdKingChair
        {
            get { return _holdKingChair; }
            set { _holdKingChair = value; }
        }

        /// <summary>
        /// Required, so a doubling of 0 is written explicitly rather than omitted.
        /// </summary>
        [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name = @"doubling", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint doubling
        {
            get { return _doubling; }
            set { _doubling = value; }
        }

        [global::ProtoBuf.ProtoMember(6, Name = @"show510kInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<GodGame.GodShow510kInfo> show510kInfo
        {
            get { return _show510kInfo; }
        }
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
