/*
 * Protobuf-net request carrying a required operate value and an optional chiCardHeapIndex. The
 * index is kept in a nullable field so that "not set" and 0 stay distinct. Whether tag 2 is
 * written is decided by the Specified property and the ShouldSerialize/Reset pair, which
 * protobuf-net finds by name.
 */
namespace BeardGame
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BeardPlayerOperateRequest")]
  public class BeardPlayerOperateRequest : global::ProtoBuf.IExtensible
  {
    private PlayerOperate _enOperateValue;
    private uint? _chiCardHeapIndex;
    private global::ProtoBuf.IExtension extensionObject;

    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"enOperateValue", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public PlayerOperate enOperateValue
    {
      get { return _enOperateValue; }
      set { _enOperateValue = value; }
    }

    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"chiCardHeapIndex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint chiCardHeapIndex
    {
      // Reads 0 when unset; check chiCardHeapIndexSpecified to tell that apart from an explicit 0.
      get { return _chiCardHeapIndex ?? default(uint); }
      set { _chiCardHeapIndex = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool chiCardHeapIndexSpecified
    {
      get { return _chiCardHeapIndex != null; }
      // Setting true on an unset index stores 0 and setting false clears it. A call that already
      // matches the state is ignored, so a set index of 4 survives chiCardHeapIndexSpecified =
      // true.
      set { if (value == (_chiCardHeapIndex== null)) _chiCardHeapIndex = value ? this.chiCardHeapIndex : (uint?)null; }
    }
    private bool ShouldSerializechiCardHeapIndex() { return chiCardHeapIndexSpecified; }
    private void ResetchiCardHeapIndex() { chiCardHeapIndexSpecified = false; }

    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
