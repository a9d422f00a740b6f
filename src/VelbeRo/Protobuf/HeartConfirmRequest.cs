/*
 * Message with no declared fields; its encoding is empty apart from any unknown fields kept
 * through the extension object.
 */
using System;
using System.Xml.Serialization;
using ProtoBuf;

namespace VelbeRo.Protobuf
{
  [Serializable, ProtoContract(Name="HeartConfirmRequest")]
  public class HeartConfirmRequest : IExtensible
  {
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  } 
}
