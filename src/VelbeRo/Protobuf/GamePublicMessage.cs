/*
 * Declares two protobuf-net message contracts: one carries a player's current diamond and gold
 * totals along with signed changes, and the other pairs a playerId with a wChairId. Both implement
 * IExtensible, so fields with tags they do not declare are kept when a message is decoded and
 * encoded again.
 */
namespace VelbeRo.Protobuf
{ 
        [global::ProtoBuf.ProtoContract(Name=@"PlayerTreasureChangePush")]
        [global::System.Serializable]
        public class PlayerTreasureChangePush: global::ProtoBuf.IExtensible
        {
            public PlayerTreasureChangePush() {}
    
            #region Extensible
                    /// <summary>
                    /// protobuf-net calls this to reach the unknown-field store. The store lives in
                    /// extensionObject and is created only when createIfMissing is true, so a
                    /// message that never meets an unknown tag holds no store.
                    /// </summary>
                    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
                    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
                    private global::ProtoBuf.IExtension extensionObject;
            #endregion
            private uint _currentDiamond;
            [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name="currentDiamond", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public uint currentDiamond
            {
                get {return _currentDiamond;}
                set {_currentDiamond = value;}
            }
            private uint _currentGold;
            [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name="currentGold", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public uint currentGold
            {
                get {return _currentGold;}
                set {_currentGold = value;}
            }
            /// <summary>
            /// TwosComplement writes a plain varint. A negative delta such as -10 is sign-extended
            /// and takes ten bytes, while +10 takes one. The format is part of the wire contract,
            /// so both peers must use the same one.
            /// </summary>
            private int _deltaDiamond;
            [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name="deltaDiamond", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int deltaDiamond
            {
                get {return _deltaDiamond;}
                set {_deltaDiamond = value;}
            }
            private int _deltaGold;
            [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name="deltaGold", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int deltaGold
            {
                get {return _deltaGold;}
                set {_deltaGold = value;}
            }
        }
    
        [global::ProtoBuf.ProtoContract(Name=@"PlayerPosition")]
        [global::System.Serializable]
        public class PlayerPosition: global::ProtoBuf.IExtensible
        {
            public PlayerPosition() {}
    
            #region Extensible
                    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
                    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
                    private global::ProtoBuf.IExtension extensionObject;
            #endregion
            /// <summary>
            /// Required ulong, written as a varint of up to ten bytes.
            /// </summary>
            private ulong _playerId;
            [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name="playerId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public ulong playerId
            {
                get {return _playerId;}
                set {_playerId = value;}
            }
            /// <summary>
            /// Required as well; together with playerId it tells a receiver which wChairId belongs
            /// to which player.
            /// </summary>
            private uint _wChairId;
            [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name="wChairId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public uint wChairId
            {
                get {return _wChairId;}
                set {_wChairId = value;}
            }
        }
    
}
