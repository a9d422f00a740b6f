/*
 * Holds one player's outcome as a protobuf message: chair, score, running total and cards. The
 * three scalars are required, so they are written even when zero, and the card list exists from
 * construction and is filled in place.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace GodGame
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"GodBattleResult")]
    public class GodBattleResult : global::ProtoBuf.IExtensible
    {

        private readonly global::System.Collections.Generic.List<VelbeRo.Protobuf.PokerCard> _cards = new global::System.Collections.Generic.List<VelbeRo.Protobuf.PokerCard>();

        private uint _playerChairID;

        private int _score;

        private uint _totalScore;

        private global::ProtoBuf.IExtension extensionObject;


        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"playerChairID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint playerChairID
        {
            get { return _playerChairID; }
            set { _playerChairID = value; }
        }

        /// <summary>
        /// Signed, but TwosComplement encodes it as a plain varint, so a negative score such as -1
        /// takes ten bytes on the wire instead of one.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int score
        {
            get { return _score; }
            set { _score = value; }
        }

        /// <summary>
        /// Unsigned, unlike score, so it cannot carry a negative total.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"totalScore", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint totalScore
        {
            get { return _totalScore; }
            set { _totalScore = value; }
        }

        [global::ProtoBuf.ProtoMember(4, Name = @"cards", DataFormat = global::ProtoBuf.DataFormat.Default)]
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
