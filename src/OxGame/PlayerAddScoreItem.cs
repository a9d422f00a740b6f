/*
 * Records which chair raised its score and by which enAddScoreNumber step. Both fields are
 * required, so protobuf-net writes them even when they hold zero.
 */
using System;
using System.Xml.Serialization;
using ProtoBuf;

namespace OxGame
{
  [Serializable, ProtoContract(Name="PlayerAddScoreItem")]
  public class PlayerAddScoreItem : IExtensible
  {
    private uint _playerChairID;
    /// <summary>
    /// The enum is sent as a plain varint of its underlying number, so renumbering its members
    /// changes what peers read.
    /// </summary>
    private enAddScoreNumber _addScore;
    [ProtoMember(1, IsRequired = true, Name="playerChairID", DataFormat = DataFormat.TwosComplement)]
    public uint playerChairID
    {
      get { return _playerChairID;}
      set { _playerChairID = value;}
    }

    [ProtoMember(2, IsRequired = true, Name="addScore", DataFormat = DataFormat.TwosComplement)]
    public enAddScoreNumber addScore
    {
      get { return _addScore;}
      set { _addScore = value;}
    }

    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  } 
}
