/*
 * Answers a purchase configuration query with a required PlatformResult and two optional strings.
 * The strings use the nullable-plus-Specified pattern, so each is written only when assigned, and
 * readers get an empty string instead of null when a string is absent.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using ProtoBuf;

namespace VelbeRo.Protobuf
{
  [Serializable, ProtoContract(Name="PurchaseConfigResponse")]
  public class PurchaseConfigResponse : IExtensible
  {
    /// <summary>
    /// Required, so the result code is encoded even when it holds the enum's zero value.
    /// </summary>
    private PlatformResult _result;
    private string _agency;
    private string _assistant;
    [ProtoMember(1, IsRequired = true, Name="result", DataFormat = DataFormat.TwosComplement)]
    public PlatformResult result
    {
      get { return _result;}
      set { _result = value;}
    }

    [ProtoMember(2, IsRequired = false, Name="agency", DataFormat = DataFormat.Default)]
    public string agency
    {
      get { return _agency ?? string.Empty; }
      set { _agency = value; }
    }
    [XmlIgnore]
    [Browsable(false)]
    public bool agencySpecified
    {
      get { return _agency != null; }
      // Marking agency present on an unset field stores an empty string; clearing the flag resets
      // it to null, so field 2 is omitted.
      set { if (value == (_agency == null)) _agency = value ? this.agency : (string) null; }
    }
    private bool ShouldSerializeagency() { return agencySpecified; }
    private void Resetagency() { agencySpecified = false; }
    [ProtoMember(3, IsRequired = false, Name="assistant", DataFormat = DataFormat.Default)]
    public string assistant
    {
      get { return _assistant ?? string.Empty; }
      // Assigning null removes field 3 from the output, the same as setting assistantSpecified to
      // false.
      set { _assistant = value; }
    }
    [XmlIgnore]
    [Browsable(false)]
    public bool assistantSpecified
    {
      get { return _assistant != null; }
      set { if (value == (_assistant == null)) _assistant = value ? this.assistant : (string) null; }
    }
    private bool ShouldSerializeassistant() { return assistantSpecified; }
    private void Resetassistant() { assistantSpecified = false; }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  } 
}
