/*
 * Holds one round inside a room record: per-player round scores, a playback string, raw round
 * bytes and a start time string. The optional members use the nullable-plus-Specified pattern, so
 * only assigned values are encoded. roundScore is a read-only repeated list of nested messages.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using ProtoBuf;

namespace VelbeRo.Protobuf
{
  [Serializable, ProtoContract(Name="RoomRoundRecord")]
  public class RoomRoundRecord : IExtensible
  {
    /// <summary>
    /// Filled in place on deserialize; since there is no setter, callers add entries rather than
    /// assigning a new list.
    /// </summary>
    private readonly List<PlayerRoundScoreInfo> _roundScore = new List<PlayerRoundScoreInfo>();
    [ProtoMember(1, Name="roundScore", DataFormat = DataFormat.Default)]
    public List<PlayerRoundScoreInfo> roundScore
    {
      get { return _roundScore; }
    }
  
    private string _playbackInfo;
    [ProtoMember(2, IsRequired = false, Name="playbackInfo", DataFormat = DataFormat.Default)]
    public string playbackInfo
    {
      get { return _playbackInfo ?? string.Empty; }
      set { _playbackInfo = value; }
    }
    [XmlIgnore]
    [Browsable(false)]
    public bool playbackInfoSpecified
    {
      get { return _playbackInfo != null; }
      set { if (value == (_playbackInfo == null)) _playbackInfo = value ? this.playbackInfo : (string) null; }
    }
    private bool ShouldSerializeplaybackInfo() { return playbackInfoSpecified; }
    private void ResetplaybackInfo() { playbackInfoSpecified = false; }

    /// <summary>
    /// Unlike the string fields, this getter has no fallback, so an unset value reads as null and
    /// callers must check it before use.
    /// </summary>
    private byte[] _roundInfo;
    /// <summary>
    /// An empty array still counts as present and is written as a zero-length field 3, which is
    /// distinct from null.
    /// </summary>
    [ProtoMember(3, IsRequired = false, Name="roundInfo", DataFormat = DataFormat.Default)]
    public byte[] roundInfo
    {
      get { return _roundInfo;}
      set { _roundInfo = value;}
    }
    [XmlIgnore]
    [Browsable(false)]
    public bool roundInfoSpecified
    {
      get { return _roundInfo != null; }
      set { if (value == (_roundInfo == null)) _roundInfo = value ? this.roundInfo : (byte[]) null; }
    }
    private bool ShouldSerializeroundInfo() { return roundInfoSpecified; }
    private void ResetroundInfo() { roundInfoSpecified = false; }

    private string _roundStartTime;
    [ProtoMember(4, IsRequired = false, Name="roundStartTime", DataFormat = DataFormat.Default)]
    public string roundStartTime
    {
      // Passing null here unsets the field; the getter then returns an empty string, and field 4
      // is left out.
      get { return _roundStartTime ?? string.Empty; }
      set { _roundStartTime = value; }
    }
    [XmlIgnore]
    [Browsable(false)]
    public bool roundStartTimeSpecified
    {
      get { return _roundStartTime != null; }
      set { if (value == (_roundStartTime == null)) _roundStartTime = value ? this.roundStartTime : (string) null; }
    }
    private bool ShouldSerializeroundStartTime() { return roundStartTimeSpecified; }
    private void ResetroundStartTime() { roundStartTimeSpecified = false; }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  } 
}
