/*
 * Holds a player's total score for a game plus identity fields, all of them optional. Each
 * property pairs a nullable backing field with a Specified flag and ShouldSerialize/Reset methods.
 * protobuf-net therefore writes only fields that were assigned, while getters still return 0 or an
 * empty string when a field is unset.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using ProtoBuf;

namespace VelbeRo.Protobuf
{
  [Serializable, ProtoContract(Name="PlayerGameScoreInfo")]
  public class PlayerGameScoreInfo : IExtensible
  {
    /// <summary>
    /// Null in any of these four fields means the value was never set; assigning through the
    /// property, even a 0 or an empty string, marks it present.
    /// </summary>
    private ulong? _playerId;
    private int? _allScore;
    private string _playerName;
    private string _playerAvatar;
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
      // Worked cases: on an unset field, true stores 0 and marks it for sending; on a field
      // holding 42, false drops it to null; true on a set field or false on an unset one does
      // nothing.
      set { if (value == (_playerId == null)) _playerId = value ? this.playerId : (ulong?)null; }
    }
    private bool ShouldSerializeplayerId() { return playerIdSpecified; }
    private void ResetplayerId() { playerIdSpecified = false; }

    /// <summary>
    /// Tagged TwosComplement, so a negative score such as -1 is encoded as a plain varint and takes
    /// ten bytes on the wire.
    /// </summary>
    [ProtoMember(2, IsRequired = false, Name="allScore", DataFormat = DataFormat.TwosComplement)]
    public int allScore
    {
      get { return _allScore ?? default(int);}
      set { _allScore = value;}
    }
    [XmlIgnore]
    [Browsable(false)]
    public bool allScoreSpecified
    {
      get { return _allScore != null; }
      set { if (value == (_allScore == null)) _allScore = value ? this.allScore : (int?)null; }
    }
    private bool ShouldSerializeallScore() { return allScoreSpecified; }
    private void ResetallScore() { allScoreSpecified = false; }

    [ProtoMember(3, IsRequired = false, Name="playerName", DataFormat = DataFormat.Default)]
    public string playerName
    {
      get { return _playerName ?? string.Empty; }
      // Assigning null here returns the field to unset: the getter hides the null, but
      // playerNameSpecified then reads false.
      set { _playerName = value; }
    }
    [XmlIgnore]
    [Browsable(false)]
    public bool playerNameSpecified
    {
      get { return _playerName != null; }
      set { if (value == (_playerName == null)) _playerName = value ? this.playerName : (string) null; }
    }
    private bool ShouldSerializeplayerName() { return playerNameSpecified; }
    private void ResetplayerName() { playerNameSpecified = false; }
    [ProtoMember(4, IsRequired = false, Name="playerAvatar", DataFormat = DataFormat.Default)]
    public string playerAvatar
    {
      get { return _playerAvatar ?? string.Empty; }
      set { _playerAvatar = value; }
    }
    [XmlIgnore]
    [Browsable(false)]
    public bool playerAvatarSpecified
    {
      get { return _playerAvatar != null; }
      set { if (value == (_playerAvatar == null)) _playerAvatar = value ? this.playerAvatar : (string) null; }
    }
    private bool ShouldSerializeplayerAvatar() { return playerAvatarSpecified; }
    private void ResetplayerAvatar() { playerAvatarSpecified = false; }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  } 
}
