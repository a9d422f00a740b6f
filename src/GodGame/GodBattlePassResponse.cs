/*
 * Answers a pass with who passed, whether it was accepted, the next turn and the 510k show data,
 * as a protobuf message. playerId, canPass and lastOutPoker are required and always written.
 * whoTurn is optional and tracked through a nullable field and a Specified flag, and holdKingInfo
 * is written only when set. The two lists are created once and filled in place, so they are never
 * null.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace GodGame
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"GodBattlePassResponse")]
    public class GodBattlePassResponse : global::ProtoBuf.IExtensible
    {
      
        private readonly global::System.Collections.Generic.List<GodGame.GodShow510kInfo> _show510kInfo = new global::System.Collections.Generic.List<GodGame.GodShow510kInfo>();
       
        private readonly global::System.Collections.Generic.List<VelbeRo.Protobuf.PokerCard> _thisRound510kcards = new global::System.Collections.Generic.List<VelbeRo.Protobuf.PokerCard>();
      
        private ulong _playerId;

        private bool _canPass;

        /// <summary>
        /// Null when not sent; whoTurnSpecified tells that apart from a real 0.
        /// </summary>
        private uint? _whoTurn;

        private ulong _lastOutPoker;

        private GodGame.GodPlyerHoldKingInfo _holdKingInfo;
        private global::ProtoBuf.IExtension extensionObject;

        private void ResetwhoTurn()
        {
            this.whoTurnSpecified = false;
        }

        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"playerId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public ulong playerId
        {
            get { return _playerId; }
            set { _playerId = value; }
        }

        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"canPass", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool canPass
        {
            get { return _canPass; }
            set { _canPass = value; }
        }

        /// <summary>
        /// Tags in this message are 1, 2, 4, 5, 6, 7 and 12; the numbers, not their order, are what
        /// peers match on.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"whoTurn", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint whoTurn
        {
            get { return _whoTurn ?? default(uint); }
            set { _whoTurn = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool whoTurnSpecified
        {
            get { return _whoTurn != null; }
            // Only a change of state acts: true on an unset field stores 0 explicitly, and false
            // on a set field clears it.
            set { if (value == (_whoTurn == null)) _whoTurn = value ? this.whoTurn : (uint?)null; }
        }
        private bool ShouldSerializewhoTurn() { return whoTurnSpecified; }

        [global::ProtoBuf.ProtoMember(5, Name = @"show510kInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<GodGame.GodShow510kInfo> show510kInfo
        {
            get { return _show510kInfo; }
        }

        [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name = @"lastOutPoker", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public ulong lastOutPoker
        {
            get { return _lastOutPoker; }
            set { _lastOutPoker = value; }
        }
        [global::System.ComponentModel.DefaultValue(null)]
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"holdKingInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public GodGame.GodPlyerHoldKingInfo holdKingInfo
        {
            get { return _holdKingInfo; }
            set { _holdKingInfo = value; }
        }

        /// <summary>
        /// Uses tag 12, the same tag as thisRound510kcards in GodBattleDiscardResponse.
        /// </summary>
        [global::ProtoBuf.ProtoMember(12, Name = @"thisRound510kcards", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<VelbeRo.Protobuf.PokerCard> thisRound510kcards
        {
            get { return _thisRound510kcards; }
        }
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
