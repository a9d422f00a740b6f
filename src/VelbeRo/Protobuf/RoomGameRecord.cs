/*
 * Holds one room's game history: identifiers, a start time string, each player's total score and
 * the per-round records. The scalar fields are optional and use the nullable-plus-Specified
 * pattern. gameScore and roundRecord are read-only repeated fields whose entries are themselves
 * messages. Serializing walks down into PlayerGameScoreInfo and RoomRoundRecord, which in turn
 * nests PlayerRoundScoreInfo.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using ProtoBuf;

namespace VelbeRo.Protobuf
{
  [Serializable, ProtoContract(Name="RoomGameRecord")]
  public class RoomGameRecord : IExtensible
  {
    /// <summary>
    /// Null marks an ID as never set; the getters then return 0, so check the Specified flag when 0
    /// could be a real ID.
    /// </summary>
    private uint? _id;
    private uint? _KindID;
    private uint? _serverID;
    private uint? _roomID;
    /// <summary>
    /// Both lists are created once and never replaced. Deserializing adds each repeated entry to
    /// them in wire order, so merging a second message into the same instance appends rather than
    /// replaces.
    /// </summary>
    private readonly List<PlayerGameScoreInfo> _gameScore = new List<PlayerGameScoreInfo>();
    private readonly List<RoomRoundRecord> _roundRecord = new List<RoomRoundRecord>();
    private string _gameStartTime;
    [ProtoMember(1, IsRequired = false, Name="id", DataFormat = DataFormat.TwosComplement)]
    public uint id
    {
      get { return _id ?? default(uint);}
      set { _id = value;}
    }
    [XmlIgnore]
    [Browsable(false)]
    public bool idSpecified
    {
      get { return _id != null; }
      // Example: with _id null, setting idSpecified = true makes _id 0 and writes field 1 as zero;
      // setting idSpecified = false afterwards returns it to null.
      set { if (value == (_id == null)) _id = value ? this.id : (uint?)null; }
    }
    private bool ShouldSerializeid() { return idSpecified; }
    private void Resetid() { idSpecified = false; }

    [ProtoMember(2, IsRequired = false, Name="KindID", DataFormat = DataFormat.TwosComplement)]
    public uint KindID
    {
      get { return _KindID ?? default(uint);}
      set { _KindID = value;}
    }
    [XmlIgnore]
    [Browsable(false)]
    public bool KindIDSpecified
    {
      get { return _KindID != null; }
      // Same toggle rule as idSpecified, applied to the KindID field tagged 2.
      set { if (value == (_KindID == null)) _KindID = value ? this.KindID : (uint?)null; }
    }
    private bool ShouldSerializeKindID() { return KindIDSpecified; }
    private void ResetKindID() { KindIDSpecified = false; }

    [ProtoMember(3, IsRequired = false, Name="serverID", DataFormat = DataFormat.TwosComplement)]
    public uint serverID
    {
      get { return _serverID ?? default(uint);}
      set { _serverID = value;}
    }
    [XmlIgnore]
    [Browsable(false)]
    public bool serverIDSpecified
    {
      get { return _serverID != null; }
      set { if (value == (_serverID == null)) _serverID = value ? this.serverID : (uint?)null; }
    }
    private bool ShouldSerializeserverID() { return serverIDSpecified; }
    private void ResetserverID() { serverIDSpecified = false; }

    [ProtoMember(4, IsRequired = false, Name="roomID", DataFormat = DataFormat.TwosComplement)]
    public uint roomID
    {
      get { return _roomID ?? default(uint);}
      set { _roomID = value;}
    }
    [XmlIgnore]
    [Browsable(false)]
    public bool roomIDSpecified
    {
      get { return _roomID != null; }
      set { if (value == (_roomID == null)) _roomID = value ? this.roomID : (uint?)null; }
    }
    private bool ShouldSerializeroomID() { return roomIDSpecified; }
    private void ResetroomID() { roomIDSpecified = false; }

    /// <summary>
    /// Kept as a string, so its format is whatever the sender wrote; an unset value reads as empty,
    /// not null.
    /// </summary>
    [ProtoMember(5, IsRequired = false, Name="gameStartTime", DataFormat = DataFormat.Default)]
    public string gameStartTime
    {
      get { return _gameStartTime ?? string.Empty; }
      set { _gameStartTime = value; }
    }
    [XmlIgnore]
    [Browsable(false)]
    public bool gameStartTimeSpecified
    {
      get { return _gameStartTime != null; }
      set { if (value == (_gameStartTime == null)) _gameStartTime = value ? this.gameStartTime : (string) null; }
    }
    private bool ShouldSerializegameStartTime() { return gameStartTimeSpecified; }
    private void ResetgameStartTime() { gameStartTimeSpecified = false; }
    /// <summary>
    /// Each element is written as a length-prefixed nested message under tag 6; an empty list
    /// writes nothing at all.
    /// </summary>
    [ProtoMember(6, Name="gameScore", DataFormat = DataFormat.Default)]
    public List<PlayerGameScoreInfo> gameScore
    {
      get { return _gameScore; }
    }
  
    [ProtoMember(7, Name="roundRecord", DataFormat = DataFormat.Default)]
    public List<RoomRoundRecord> roundRecord
    {
      get { return _roundRecord; }
    }
  
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  } 
}
