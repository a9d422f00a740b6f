/*
 * Declares the protobuf-net request and response contracts for creating, joining, leaving and
 * dissolving a room, plus readiness and per-chair score records. Each property maps to a wire tag
 * through ProtoMember, and required fields are always written. Optional scalars and strings are
 * held in nullable or null-able backing fields, and a Specified flag plus a ShouldSerialize method
 * tell the serializer whether to emit them. Getters hide absence by returning 0, false or an empty
 * string, so code that must know whether the peer sent a value checks the Specified flag. Repeated
 * fields are read-only lists created with the object, and several requests carry no fields at all.
 */
namespace VelbeRo.Protobuf
{ 
        [global::ProtoBuf.ProtoContract(Name=@"RoomCreateRequest")]
        [global::System.Serializable]
        public class RoomCreateRequest: global::ProtoBuf.IExtensible
        {
            public RoomCreateRequest() {}
    
            #region Extensible
                    /// <summary>
                    /// protobuf-net calls this to reach the store for tags this class does not
                    /// declare. The store in extensionObject is created only when createIfMissing
                    /// is true, so a decoded message keeps unknown tags and writes them back out
                    /// when re-serialized. Every class below repeats this hook with its own private
                    /// field.
                    /// </summary>
                    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
                    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
                    private global::ProtoBuf.IExtension extensionObject;
            #endregion
            /// <summary>
            /// Required, so a round of 0 is still written. TwosComplement here means a plain
            /// unsigned varint, so values below 128 take one byte.
            /// </summary>
            private uint _round;
            [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name="round", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public uint round
            {
                get {return _round;}
                set {_round = value;}
            }
        }
    
        /// <summary>
        /// Only result is required, and the class does not enforce which optional fields come with
        /// it. A reply may hold room details, an errorMsg, both or neither, so readers should test
        /// the Specified flags rather than the returned values.
        /// </summary>
        [global::ProtoBuf.ProtoContract(Name=@"RoomCreateResponse")]
        [global::System.Serializable]
        public class RoomCreateResponse: global::ProtoBuf.IExtensible
        {
            public RoomCreateResponse() {}
    
            #region Extensible
                    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
                    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
                    private global::ProtoBuf.IExtension extensionObject;
            #endregion
            /// <summary>
            /// Required, so it is written on every reply whatever its value.
            /// </summary>
            private PlatformResult _result;
            [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name="result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public PlatformResult result
            {
                get {return _result;}
                set {_result = value;}
            }
            /// <summary>
            /// The nullable backing field is what separates "not sent" (null) from "sent as 0"; the
            /// public roomId property hides that difference.
            /// </summary>
            private uint? _roomId;
            [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name="roomId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public uint roomId
            {
                get {return _roomId ?? default(uint);}
                // Assigning any value, 0 included, makes the field present, so roomIdSpecified
                // becomes true and tag 2 is written.
                set {_roomId = value;}
            }
            [global::System.Xml.Serialization.XmlIgnore]
            [global::System.ComponentModel.Browsable(false)]
            public bool roomIdSpecified
            {
                get {return this._roomId != null;}
                set
                {
                    // Changes state only when the requested flag differs from the current one. On
                    // a fresh object, setting true stores the getter's fallback 0, so roomId is
                    // then sent as 0. Setting false while 42 is held drops the field back to null.
                    // Setting true while 42 is held, or false while already absent, does nothing,
                    // so re-enabling the flag never overwrites a stored value.
                    if (value == (this._roomId == null))
                        this._roomId = value ? this.roomId : (uint?)null;
                }
            }
            /// <summary>
            /// protobuf-net looks up ShouldSerialize{Member} by name and emits tag 2 only when this
            /// returns true. It can stay private because the serializer reaches it through
            /// reflection.
            /// </summary>
            private bool ShouldSerializeroomId() { return roomIdSpecified; }
            /// <summary>
            /// Follows the ComponentModel Reset{Member} naming convention and returns the field to
            /// the absent state through the Specified setter.
            /// </summary>
            private void ResetroomId() { roomIdSpecified = false; }
            
            private string _roomName;
            [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name="roomName", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public string roomName
            {
                // Never returns null: an absent name reads as string.Empty. Only roomNameSpecified
                // tells an absent name from an explicit empty one, and an explicit empty one is
                // still written as a zero-length string.
                get {return _roomName ?? string.Empty;}
                // Assigning null clears the field and turns roomNameSpecified false, whereas
                // assigning an empty string keeps it present.
                set {_roomName = value;}
            }
            [global::System.Xml.Serialization.XmlIgnore]
            [global::System.ComponentModel.Browsable(false)]
            public bool roomNameSpecified
            {
                get {return this._roomName != null;}
                set
                {
                    // Turning the flag on while no name is held stores string.Empty, which is then
                    // sent as an empty string.
                    if (value == (this._roomName == null))
                        this._roomName = value ? this.roomName : (string)null;
                }
            }
            private bool ShouldSerializeroomName() { return roomNameSpecified; }
            private void ResetroomName() { roomNameSpecified = false; }
            
            /// <summary>
            /// This nested message has no Specified flag; null is its unset state, as
            /// DefaultValue(null) marks, and nothing is written for tag 4 then. A non-null
            /// PlayerPosition is written as an embedded message.
            /// </summary>
            private PlayerPosition _position;
            [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name="position", DataFormat = global::ProtoBuf.DataFormat.Default)]
            [global::System.ComponentModel.DefaultValue(null)]
            public PlayerPosition position
            {
                // Unlike the string and number getters above, this one can return null, so readers
                // must check it before use.
                get {return _position;}
                set {_position = value;}
            }
            private string _errorMsg;
            [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name="errorMsg", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public string errorMsg
            {
                // Same empty-string fallback as roomName; assign a string or set errorMsgSpecified
                // to send one.
                get {return _errorMsg ?? string.Empty;}
                set {_errorMsg = value;}
            }
            [global::System.Xml.Serialization.XmlIgnore]
            [global::System.ComponentModel.Browsable(false)]
            public bool errorMsgSpecified
            {
                get {return this._errorMsg != null;}
                set
                {
                    if (value == (this._errorMsg == null))
                        this._errorMsg = value ? this.errorMsg : (string)null;
                }
            }
            private bool ShouldSerializeerrorMsg() { return errorMsgSpecified; }
            private void ReseterrorMsg() { errorMsgSpecified = false; }
        }
    
        /// <summary>
        /// The single field is a plain required uint, unlike the nullable roomId in the responses,
        /// so every join request carries an id, 0 included.
        /// </summary>
        [global::ProtoBuf.ProtoContract(Name=@"RoomJoinRequest")]
        [global::System.Serializable]
        public class RoomJoinRequest: global::ProtoBuf.IExtensible
        {
            public RoomJoinRequest() {}
    
            #region Extensible
                    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
                    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
                    private global::ProtoBuf.IExtension extensionObject;
            #endregion
            private uint _roomId;
            [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name="roomId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public uint roomId
            {
                get {return _roomId;}
                set {_roomId = value;}
            }
        }
    
        [global::ProtoBuf.ProtoContract(Name=@"RoomJoinResponse")]
        [global::System.Serializable]
        public class RoomJoinResponse: global::ProtoBuf.IExtensible
        {
            public RoomJoinResponse() {}
            
            /// <summary>
            /// Both repeated fields use readonly lists built with the object, so players and
            /// position are never null. On decode, protobuf-net appends items to these existing
            /// lists, and an empty list writes no bytes at all.
            /// </summary>
            private readonly global::System.Collections.Generic.List<Player> _players = new global::System.Collections.Generic.List<Player>();
            /// <summary>
            /// Nothing here ties the i-th PlayerPosition to the i-th Player; any pairing must come
            /// from the contents, such as PlayerPosition.playerId.
            /// </summary>
            private readonly global::System.Collections.Generic.List<PlayerPosition> _position = new global::System.Collections.Generic.List<PlayerPosition>();
            #region Extensible
                    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
                    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
                    private global::ProtoBuf.IExtension extensionObject;
            #endregion
            private PlatformResult _result;
            [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name="result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public PlatformResult result
            {
                get {return _result;}
                set {_result = value;}
            }
            private uint? _roomId;
            [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name="roomId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public uint roomId
            {
                get {return _roomId ?? default(uint);}
                set {_roomId = value;}
            }
            [global::System.Xml.Serialization.XmlIgnore]
            [global::System.ComponentModel.Browsable(false)]
            public bool roomIdSpecified
            {
                get {return this._roomId != null;}
                set
                {
                    if (value == (this._roomId == null))
                        this._roomId = value ? this.roomId : (uint?)null;
                }
            }
            private bool ShouldSerializeroomId() { return roomIdSpecified; }
            private void ResetroomId() { roomIdSpecified = false; }
            
            private string _roomName;
            [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name="roomName", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public string roomName
            {
                get {return _roomName ?? string.Empty;}
                set {_roomName = value;}
            }
            [global::System.Xml.Serialization.XmlIgnore]
            [global::System.ComponentModel.Browsable(false)]
            public bool roomNameSpecified
            {
                get {return this._roomName != null;}
                set
                {
                    if (value == (this._roomName == null))
                        this._roomName = value ? this.roomName : (string)null;
                }
            }
            private bool ShouldSerializeroomName() { return roomNameSpecified; }
            private void ResetroomName() { roomNameSpecified = false; }
            
            /// <summary>
            /// Getter only: callers change the contents with Add, Remove or Clear and cannot swap
            /// in another list.
            /// </summary>
            [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name="players", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public global::System.Collections.Generic.List<Player> players
            {
                get {return _players;}
            }
            
            [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name="position", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public global::System.Collections.Generic.List<PlayerPosition> position
            {
                get {return _position;}
            }
            
            /// <summary>
            /// Nullable for the same reason as roomId: it separates an owner that was not sent from
            /// an owner id of 0.
            /// </summary>
            private ulong? _roomOwner;
            [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name="roomOwner", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public ulong roomOwner
            {
                // Returns 0 for an absent owner, so comparing against 0 cannot tell the two cases
                // apart; test roomOwnerSpecified instead.
                get {return _roomOwner ?? default(ulong);}
                set {_roomOwner = value;}
            }
            [global::System.Xml.Serialization.XmlIgnore]
            [global::System.ComponentModel.Browsable(false)]
            public bool roomOwnerSpecified
            {
                get {return this._roomOwner != null;}
                set
                {
                    if (value == (this._roomOwner == null))
                        this._roomOwner = value ? this.roomOwner : (ulong?)null;
                }
            }
            private bool ShouldSerializeroomOwner() { return roomOwnerSpecified; }
            private void ResetroomOwner() { roomOwnerSpecified = false; }
            
            private string _errorMsg;
            /// <summary>
            /// Tag 8, not 7. Tags are fixed by the wire contract shared with the peer, so
            /// renumbering this field would make either side misread it.
            /// </summary>
            [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name="errorMsg", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public string errorMsg
            {
                get {return _errorMsg ?? string.Empty;}
                set {_errorMsg = value;}
            }
            [global::System.Xml.Serialization.XmlIgnore]
            [global::System.ComponentModel.Browsable(false)]
            public bool errorMsgSpecified
            {
                get {return this._errorMsg != null;}
                set
                {
                    if (value == (this._errorMsg == null))
                        this._errorMsg = value ? this.errorMsg : (string)null;
                }
            }
            private bool ShouldSerializeerrorMsg() { return errorMsgSpecified; }
            private void ReseterrorMsg() { errorMsgSpecified = false; }
        }
    
        /// <summary>
        /// Both fields are required. Here players is a single Player under tag 1, not a list, while
        /// position keeps tag 5 as in RoomJoinResponse.
        /// </summary>
        [global::ProtoBuf.ProtoContract(Name=@"OtherPlayerJoinRoom")]
        [global::System.Serializable]
        public class OtherPlayerJoinRoom: global::ProtoBuf.IExtensible
        {
            public OtherPlayerJoinRoom() {}
    
            #region Extensible
                    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
                    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
                    private global::ProtoBuf.IExtension extensionObject;
            #endregion
            /// <summary>
            /// Holds one Player despite the plural name; it is written as an embedded message under
            /// tag 1.
            /// </summary>
            private Player _players;
            [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name="players", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public Player players
            {
                get {return _players;}
                set {_players = value;}
            }
            /// <summary>
            /// Uses tag 5 with nothing declared at 2 to 4; any such tags arriving from the peer
            /// land in the extension store instead of being lost.
            /// </summary>
            private PlayerPosition _position;
            [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name="position", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public PlayerPosition position
            {
                get {return _position;}
                set {_position = value;}
            }
        }
    
        /// <summary>
        /// Carries no fields, so its encoded body is empty unless extension data was kept. The kind
        /// of message must therefore come from framing outside this class.
        /// </summary>
        [global::ProtoBuf.ProtoContract(Name=@"StartReadyGameRequest")]
        [global::System.Serializable]
        public class StartReadyGameRequest: global::ProtoBuf.IExtensible
        {
            public StartReadyGameRequest() {}
    
            #region Extensible
                    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
                    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
                    private global::ProtoBuf.IExtension extensionObject;
            #endregion
        }
    
        /// <summary>
        /// Both fields are required, so playerId is written even when it is 0.
        /// </summary>
        [global::ProtoBuf.ProtoContract(Name=@"StartReadyResponse")]
        [global::System.Serializable]
        public class StartReadyResponse: global::ProtoBuf.IExtensible
        {
            public StartReadyResponse() {}
    
            #region Extensible
                    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
                    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
                    private global::ProtoBuf.IExtension extensionObject;
            #endregion
            private PlatformResult _result;
            [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name="result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public PlatformResult result
            {
                get {return _result;}
                set {_result = value;}
            }
            private ulong _playerId;
            [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name="playerId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public ulong playerId
            {
                get {return _playerId;}
                set {_playerId = value;}
            }
        }
    
        /// <summary>
        /// Field-less like StartReadyGameRequest, so an instance encodes to zero bytes.
        /// </summary>
        [global::ProtoBuf.ProtoContract(Name=@"RoomLeaveRequest")]
        [global::System.Serializable]
        public class RoomLeaveRequest: global::ProtoBuf.IExtensible
        {
            public RoomLeaveRequest() {}
    
            #region Extensible
                    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
                    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
                    private global::ProtoBuf.IExtension extensionObject;
            #endregion
        }
    
        /// <summary>
        /// Only result is required; player and errorMessage may each be missing.
        /// </summary>
        [global::ProtoBuf.ProtoContract(Name=@"RoomLeaveResponse")]
        [global::System.Serializable]
        public class RoomLeaveResponse: global::ProtoBuf.IExtensible
        {
            public RoomLeaveResponse() {}
    
            #region Extensible
                    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
                    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
                    private global::ProtoBuf.IExtension extensionObject;
            #endregion
            private PlatformResult _result;
            [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name="result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public PlatformResult result
            {
                get {return _result;}
                set {_result = value;}
            }
            /// <summary>
            /// Optional nested message: null means absent, nothing is written for tag 2, and the
            /// getter can return null.
            /// </summary>
            private PlayerIdNamePair _player;
            [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name="player", DataFormat = global::ProtoBuf.DataFormat.Default)]
            [global::System.ComponentModel.DefaultValue(null)]
            public PlayerIdNamePair player
            {
                get {return _player;}
                set {_player = value;}
            }
            private string _errorMessage;
            /// <summary>
            /// This class names the field errorMessage and puts it at tag 4, whereas the create and
            /// join responses use errorMsg. Code reading several responses must use each class's
            /// own name and tag.
            /// </summary>
            [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name="errorMessage", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public string errorMessage
            {
                get {return _errorMessage ?? string.Empty;}
                set {_errorMessage = value;}
            }
            [global::System.Xml.Serialization.XmlIgnore]
            [global::System.ComponentModel.Browsable(false)]
            public bool errorMessageSpecified
            {
                get {return this._errorMessage != null;}
                set
                {
                    if (value == (this._errorMessage == null))
                        this._errorMessage = value ? this.errorMessage : (string)null;
                }
            }
            private bool ShouldSerializeerrorMessage() { return errorMessageSpecified; }
            private void ReseterrorMessage() { errorMessageSpecified = false; }
        }
    
        /// <summary>
        /// Field-less request, so only the message type conveys the intent.
        /// </summary>
        [global::ProtoBuf.ProtoContract(Name=@"RoomDissolveRequest")]
        [global::System.Serializable]
        public class RoomDissolveRequest: global::ProtoBuf.IExtensible
        {
            public RoomDissolveRequest() {}
    
            #region Extensible
                    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
                    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
                    private global::ProtoBuf.IExtension extensionObject;
            #endregion
        }
    
        /// <summary>
        /// Only result is required. sponsorId, sponsorName, isForce and surplusDissolveTime each
        /// have their own Specified flag, so any subset of them may be present.
        /// </summary>
        [global::ProtoBuf.ProtoContract(Name=@"RoomDissolveResponse")]
        [global::System.Serializable]
        public class RoomDissolveResponse: global::ProtoBuf.IExtensible
        {
            public RoomDissolveResponse() {}
    
            #region Extensible
                    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
                    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
                    private global::ProtoBuf.IExtension extensionObject;
            #endregion
            private PlatformResult _result;
            [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name="result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public PlatformResult result
            {
                get {return _result;}
                set {_result = value;}
            }
            private ulong? _sponsorId;
            [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name="sponsorId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public ulong sponsorId
            {
                // Returns 0 when no sponsor id was sent, so sponsorIdSpecified is the presence
                // test.
                get {return _sponsorId ?? default(ulong);}
                set {_sponsorId = value;}
            }
            [global::System.Xml.Serialization.XmlIgnore]
            [global::System.ComponentModel.Browsable(false)]
            public bool sponsorIdSpecified
            {
                get {return this._sponsorId != null;}
                set
                {
                    if (value == (this._sponsorId == null))
                        this._sponsorId = value ? this.sponsorId : (ulong?)null;
                }
            }
            private bool ShouldSerializesponsorId() { return sponsorIdSpecified; }
            private void ResetsponsorId() { sponsorIdSpecified = false; }
            
            private string _sponsorName;
            [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name="sponsorName", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public string sponsorName
            {
                // Reads as string.Empty when absent, so an empty result does not prove the peer
                // sent an empty name.
                get {return _sponsorName ?? string.Empty;}
                set {_sponsorName = value;}
            }
            [global::System.Xml.Serialization.XmlIgnore]
            [global::System.ComponentModel.Browsable(false)]
            public bool sponsorNameSpecified
            {
                get {return this._sponsorName != null;}
                set
                {
                    if (value == (this._sponsorName == null))
                        this._sponsorName = value ? this.sponsorName : (string)null;
                }
            }
            private bool ShouldSerializesponsorName() { return sponsorNameSpecified; }
            private void ResetsponsorName() { sponsorNameSpecified = false; }
            
            /// <summary>
            /// The nullable bool holds three states: absent, false and true. The getter folds
            /// absent into false, so only isForceSpecified shows whether the peer sent false or
            /// nothing.
            /// </summary>
            private bool? _isForce;
            [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name="isForce", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public bool isForce
            {
                get {return _isForce ?? default(bool);}
                set {_isForce = value;}
            }
            [global::System.Xml.Serialization.XmlIgnore]
            [global::System.ComponentModel.Browsable(false)]
            public bool isForceSpecified
            {
                get {return this._isForce != null;}
                set
                {
                    // Turning the flag on while absent stores false, which is then serialized as
                    // an explicit false.
                    if (value == (this._isForce == null))
                        this._isForce = value ? this.isForce : (bool?)null;
                }
            }
            private bool ShouldSerializeisForce() { return isForceSpecified; }
            private void ResetisForce() { isForceSpecified = false; }
            
            private uint? _surplusDissolveTime;
            [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name="surplusDissolveTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public uint surplusDissolveTime
            {
                // Yields 0 both when the field is absent and when 0 was sent.
                get {return _surplusDissolveTime ?? default(uint);}
                set {_surplusDissolveTime = value;}
            }
            [global::System.Xml.Serialization.XmlIgnore]
            [global::System.ComponentModel.Browsable(false)]
            public bool surplusDissolveTimeSpecified
            {
                get {return this._surplusDissolveTime != null;}
                set
                {
                    if (value == (this._surplusDissolveTime == null))
                        this._surplusDissolveTime = value ? this.surplusDissolveTime : (uint?)null;
                }
            }
            private bool ShouldSerializesurplusDissolveTime() { return surplusDissolveTimeSpecified; }
            private void ResetsurplusDissolveTime() { surplusDissolveTimeSpecified = false; }
        }
    
        /// <summary>
        /// Field-less request; an instance encodes to zero bytes.
        /// </summary>
        [global::ProtoBuf.ProtoContract(Name=@"RoomDissolveAgreeRequest")]
        [global::System.Serializable]
        public class RoomDissolveAgreeRequest: global::ProtoBuf.IExtensible
        {
            public RoomDissolveAgreeRequest() {}
    
            #region Extensible
                    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
                    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
                    private global::ProtoBuf.IExtension extensionObject;
            #endregion
        }
    
        [global::ProtoBuf.ProtoContract(Name=@"RoomDissolveAgreeResponse")]
        [global::System.Serializable]
        public class RoomDissolveAgreeResponse: global::ProtoBuf.IExtensible
        {
            public RoomDissolveAgreeResponse() {}
            
            /// <summary>
            /// Readonly list, never null. It decodes by appending, and an empty list is not
            /// written, so the receiver sees an empty list rather than null.
            /// </summary>
            private readonly global::System.Collections.Generic.List<PlayerIdNamePair> _otherAgreePlayer = new global::System.Collections.Generic.List<PlayerIdNamePair>();
            #region Extensible
                    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
                    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
                    private global::ProtoBuf.IExtension extensionObject;
            #endregion
            /// <summary>
            /// Here the sponsor is one nested PlayerIdNamePair under required tag 1, whereas
            /// RoomDissolveResponse sends the id and name as separate optional fields.
            /// </summary>
            private PlayerIdNamePair _sponsor;
            [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name="sponsor", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public PlayerIdNamePair sponsor
            {
                get {return _sponsor;}
                set {_sponsor = value;}
            }
            [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name="otherAgreePlayer", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public global::System.Collections.Generic.List<PlayerIdNamePair> otherAgreePlayer
            {
                // Getter only, like the lists in RoomJoinResponse: fill it with Add rather than by
                // assignment.
                get {return _otherAgreePlayer;}
            }
            
            /// <summary>
            /// Same name as in RoomDissolveResponse but tag 3 instead of 5. Tags belong to each
            /// message, so each class must keep its own number.
            /// </summary>
            private uint? _surplusDissolveTime;
            [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name="surplusDissolveTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public uint surplusDissolveTime
            {
                get {return _surplusDissolveTime ?? default(uint);}
                set {_surplusDissolveTime = value;}
            }
            [global::System.Xml.Serialization.XmlIgnore]
            [global::System.ComponentModel.Browsable(false)]
            public bool surplusDissolveTimeSpecified
            {
                get {return this._surplusDissolveTime != null;}
                set
                {
                    if (value == (this._surplusDissolveTime == null))
                        this._surplusDissolveTime = value ? this.surplusDissolveTime : (uint?)null;
                }
            }
            private bool ShouldSerializesurplusDissolveTime() { return surplusDissolveTimeSpecified; }
            private void ResetsurplusDissolveTime() { surplusDissolveTimeSpecified = false; }
        }
    
        /// <summary>
        /// Field-less request; an instance encodes to zero bytes.
        /// </summary>
        [global::ProtoBuf.ProtoContract(Name=@"RoomDissolveRejectRequest")]
        [global::System.Serializable]
        public class RoomDissolveRejectRequest: global::ProtoBuf.IExtensible
        {
            public RoomDissolveRejectRequest() {}
    
            #region Extensible
                    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
                    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
                    private global::ProtoBuf.IExtension extensionObject;
            #endregion
        }
    
        /// <summary>
        /// Same shape as CancelDissolveRoomResponse: a single required player under tag 1. The two
        /// differ only by message type, so a receiver tells them apart by framing, not by content.
        /// </summary>
        [global::ProtoBuf.ProtoContract(Name=@"RoomDissolveRejectResponse")]
        [global::System.Serializable]
        public class RoomDissolveRejectResponse: global::ProtoBuf.IExtensible
        {
            public RoomDissolveRejectResponse() {}
    
            #region Extensible
                    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
                    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
                    private global::ProtoBuf.IExtension extensionObject;
            #endregion
            private PlayerIdNamePair _player;
            [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name="player", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public PlayerIdNamePair player
            {
                get {return _player;}
                set {_player = value;}
            }
        }
    
        /// <summary>
        /// Field-less request, so only the message type conveys the intent.
        /// </summary>
        [global::ProtoBuf.ProtoContract(Name=@"CancelDissolveRoomRequest")]
        [global::System.Serializable]
        public class CancelDissolveRoomRequest: global::ProtoBuf.IExtensible
        {
            public CancelDissolveRoomRequest() {}
    
            #region Extensible
                    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
                    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
                    private global::ProtoBuf.IExtension extensionObject;
            #endregion
        }
    
        [global::ProtoBuf.ProtoContract(Name=@"CancelDissolveRoomResponse")]
        [global::System.Serializable]
        public class CancelDissolveRoomResponse: global::ProtoBuf.IExtensible
        {
            public CancelDissolveRoomResponse() {}
    
            #region Extensible
                    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
                    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
                    private global::ProtoBuf.IExtension extensionObject;
            #endregion
            private PlayerIdNamePair _player;
            [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name="player", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public PlayerIdNamePair player
            {
                get {return _player;}
                set {_player = value;}
            }
        }
    
        /// <summary>
        /// Keyed by chair, not by player id; PlayerPosition is the type that pairs playerId with
        /// wChairId.
        /// </summary>
        [global::ProtoBuf.ProtoContract(Name=@"PlayerScoreInfo")]
        [global::System.Serializable]
        public class PlayerScoreInfo: global::ProtoBuf.IExtensible
        {
            public PlayerScoreInfo() {}
    
            #region Extensible
                    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
                    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
                    private global::ProtoBuf.IExtension extensionObject;
            #endregion
            /// <summary>
            /// Required, so chair 0 is still written.
            /// </summary>
            private uint _playerChairID;
            [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name="playerChairID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public uint playerChairID
            {
                get {return _playerChairID;}
                set {_playerChairID = value;}
            }
            /// <summary>
            /// Signed and TwosComplement, so a negative score such as -3 is sign-extended to a
            /// ten-byte varint, while a positive score under 128 takes one byte.
            /// </summary>
            private int _score;
            [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name="score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int score
            {
                get {return _score;}
                set {_score = value;}
            }
        }
    
}
