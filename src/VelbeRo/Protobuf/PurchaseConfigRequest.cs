/*
 * Empty request message: it declares no fields, so its encoding is zero bytes unless extension
 * data was carried in.
 */
using System;
using System.Xml.Serialization;
using ProtoBuf;

namespace VelbeRo.Protobuf
{
  [Serializable, ProtoContract(Name="PurchaseConfigRequest")]
  public class PurchaseConfigRequest : IExtensible
  {
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  } 
}
