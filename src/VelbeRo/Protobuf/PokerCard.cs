/*
 * Represents one playing card as a required suit-and-rank pair, with both enums sent as varints of
 * their numeric values. OxPlayerCard holds these in its cards list.
 */
using System;
using System.Xml.Serialization;
using ProtoBuf;

namespace VelbeRo.Protobuf
{
  [Serializable, ProtoContract(Name="PokerCard")]
  public class PokerCard : IExtensible
  {
    /// <summary>
    /// Both fields are always written, so a card whose enums are both zero still appears on the
    /// wire.
    /// </summary>
    private PokerColor _color;
    private PokerNumber _number;
    [ProtoMember(1, IsRequired = true, Name="color", DataFormat = DataFormat.TwosComplement)]
    public PokerColor color
    {
      get { return _color;}
      set { _color = value;}
    }

    [ProtoMember(2, IsRequired = true, Name="number", DataFormat = DataFormat.TwosComplement)]
    public PokerNumber number
    {
      get { return _number;}
      set { _number = value;}
    }

    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  } 
}
