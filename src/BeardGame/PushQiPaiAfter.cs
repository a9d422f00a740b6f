/*
 * Protobuf-net push message with an optional operate message, a list of player cards and an
 * optional isSortHandCard flag. The flag lives in a bool? so that unset and false stay apart. Its
 * Specified property and the ShouldSerialize/Reset pair, found by name, decide whether tag 3 is
 * written.
 */
namespace BeardGame
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PushQiPaiAfter")]
  public class PushQiPaiAfter : global::ProtoBuf.IExtensible
  {
    private BeardOperateMessage _operate;
    /// <summary>
    /// Getter-only and filled in place; decoding appends to it.
    /// </summary>
    private readonly global::System.Collections.Generic.List<BeardPlayerCard> _playersCard = new global::System.Collections.Generic.List<BeardPlayerCard>();
    private bool? _isSortHandCard;
    private global::ProtoBuf.IExtension extensionObject;

    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"operate", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public BeardOperateMessage operate
    {
      get { return _operate; }
      set { _operate = value; }
    }
    [global::ProtoBuf.ProtoMember(2, Name=@"playersCard", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<BeardPlayerCard> playersCard
    {
      get { return _playersCard; }
    }

    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"isSortHandCard", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool isSortHandCard
    {
      // Returns false when unset; use isSortHandCardSpecified to tell unset from an explicit
      // false.
      get { return _isSortHandCard ?? default(bool); }
      set { _isSortHandCard = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool isSortHandCardSpecified
    {
      get { return _isSortHandCard != null; }
      // Setting true on an unset flag stores false; setting false clears it so tag 3 is skipped.
      set { if (value == (_isSortHandCard== null)) _isSortHandCard = value ? this.isSortHandCard : (bool?)null; }
    }
    private bool ShouldSerializeisSortHandCard() { return isSortHandCardSpecified; }
    private void ResetisSortHandCard() { isSortHandCardSpecified = false; }

    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
