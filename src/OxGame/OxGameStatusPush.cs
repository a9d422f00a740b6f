/*
 * Carries one room status for the Ox game together with a list of per-chair selections.
 * protobuf-net reads and writes both through the tag numbers on the properties, and fields go on
 * the wire in tag order rather than declaration order.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using ProtoBuf;

namespace OxGame
{
  [Serializable, ProtoContract(Name="OxGameStatusPush")]
  public class OxGameStatusPush : IExtensible
  {
    /// <summary>
    /// Read-only list: deserializing appends into this same instance, and an empty list puts
    /// nothing on the wire.
    /// </summary>
    private readonly List<PlayerStatusSelect> _select = new List<PlayerStatusSelect>();
    [ProtoMember(2, Name="select", DataFormat = DataFormat.Default)]
    public List<PlayerStatusSelect> select
    {
      get { return _select; }
    }
  
    private OxGameStatus _currentRoomStatus;
    [ProtoMember(1, IsRequired = true, Name="currentRoomStatus", DataFormat = DataFormat.TwosComplement)]
    public OxGameStatus currentRoomStatus
    {
      get { return _currentRoomStatus;}
      set { _currentRoomStatus = value;}
    }

    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  } 
}
