/*
 * Heartbeat message carrying one required unsigned 32-bit timestamp, written as a varint under
 * field 1.
 */
using System;
using System.Xml.Serialization;
using ProtoBuf;

namespace VelbeRo.Protobuf
{
  [Serializable, ProtoContract(Name="HeartBeatRequest")]
  public class HeartBeatRequest : IExtensible
  {
    /// <summary>
    /// A uint tops out at 4,294,967,295, so a millisecond count stored here wraps after about 49.7
    /// days.
    /// </summary>
    private uint _clientTimestampMS;
    [ProtoMember(1, IsRequired = true, Name="clientTimestampMS", DataFormat = DataFormat.TwosComplement)]
    public uint clientTimestampMS
    {
      get { return _clientTimestampMS;}
      set { _clientTimestampMS = value;}
    }

    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  } 
}
