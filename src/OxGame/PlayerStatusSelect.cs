/*
 * Holds one chair's yes/no choice about the room status, carried as an element of the select list
 * in OxGameStatusPush.
 */
using System;
using System.Xml.Serialization;
using ProtoBuf;

namespace OxGame
{
  [Serializable, ProtoContract(Name="PlayerStatusSelect")]
  public class PlayerStatusSelect : IExtensible
  {
    private uint _playerChairID;
    /// <summary>
    /// Required, so false is still written explicitly as a varint 0 under field 2, unlike optional
    /// fields that drop out at their default.
    /// </summary>
    private bool _bSelectRoomStatus;
    [ProtoMember(1, IsRequired = true, Name="playerChairID", DataFormat = DataFormat.TwosComplement)]
    public uint playerChairID
    {
      get { return _playerChairID;}
      set { _playerChairID = value;}
    }

    [ProtoMember(2, IsRequired = true, Name="bSelectRoomStatus", DataFormat = DataFormat.Default)]
    public bool bSelectRoomStatus
    {
      get { return _bSelectRoomStatus;}
      set { _bSelectRoomStatus = value;}
    }

    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  } 
}
