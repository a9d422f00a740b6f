/*
 * Heartbeat reply holding one required unsigned 32-bit timestamp, written as a varint under field
 * 1.
 */
using System;
using System.Xml.Serialization;
using ProtoBuf;

namespace VelbeRo.Protobuf
{
  [Serializable, ProtoContract(Name="HeartBeatResponse")]
  public class HeartBeatResponse : IExtensible
  {
    /// <summary>
    /// A uint tops out at 4,294,967,295, so a millisecond count here wraps after roughly 49.7 days;
    /// compare values with the wrap in mind.
    /// </summary>
    private uint _serverTimestampMS;
    [ProtoMember(1, IsRequired = true, Name="serverTimestampMS", DataFormat = DataFormat.TwosComplement)]
    public uint serverTimestampMS
    {
      get { return _serverTimestampMS;}
      set { _serverTimestampMS = value;}
    }

    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  } 
}
