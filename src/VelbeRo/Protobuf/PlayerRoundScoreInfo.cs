/*
 * Holds a player's score for one round, keyed by a 64-bit player ID. Both fields are optional and
 * use the nullable-plus-Specified pattern, so only assigned values are serialized.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using ProtoBuf;

namespace VelbeRo.Protobuf
{
  [Serializable, ProtoContract(Name="PlayerRoundScoreInfo")]
  public class PlayerRoundScoreInfo : IExtensible
  {
    private ulong? _playerId;
    /// <summary>
    /// An unset score reads as 0, which looks the same as a real zero score; check scoreSpecified
    /// to tell the two apart.
    /// </summary>
    private int? _score;
    [ProtoMember(1, IsRequired = false, Name="playerId", DataFormat = DataFormat.TwosComplement)]
    public ulong playerId
    {
      get { return _playerId ?? default(ulong);}
      set { _playerId = value;}
    }
    [XmlIgnore]
    [Browsable(false)]
    public bool playerIdSpecified
    {
      get { return _playerId != null; }
      set { if (value == (_playerId == null)) _playerId = value ? this.playerId : (ulong?)null; }
    }
    private bool ShouldSerializeplayerId() { return playerIdSpecified; }
    private void ResetplayerId() { playerIdSpecified = false; }

    [ProtoMember(2, IsRequired = false, Name="score", DataFormat = DataFormat.TwosComplement)]
    public int score
    {
      get { return _score ?? default(int);}
      set { _score = value;}
    }
    [XmlIgnore]
    [Browsable(false)]
    public bool scoreSpecified
    {
      get { return _score != null; }
      // Turning the flag on stores 0 as an explicit score; turning it off discards whatever score
      // was held, so field 2 is omitted.
      set { if (value == (_score == null)) _score = value ? this.score : (int?)null; }
    }
    private bool ShouldSerializescore() { return scoreSpecified; }
    private void Resetscore() { scoreSpecified = false; }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  } 
}
