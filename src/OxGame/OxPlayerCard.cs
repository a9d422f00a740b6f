/*
 * Pairs a chair number with its cards and an optional rule type for protobuf transport. ruleType
 * keeps track of whether it was ever set, so an unset value stays off the wire while reads still
 * see a default.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using ProtoBuf;

namespace OxGame
{
  [Serializable, ProtoContract(Name="OxPlayerCard")]
  public class OxPlayerCard : IExtensible
  {
    private readonly List<VelbeRo.Protobuf.PokerCard> _cards = new List<VelbeRo.Protobuf.PokerCard>();
    [ProtoMember(3, Name="cards", DataFormat = DataFormat.Default)]
    public List<VelbeRo.Protobuf.PokerCard> cards
    {
      get { return _cards; }
    }
  
    private uint _playerChairID;
    [ProtoMember(1, IsRequired = true, Name="playerChairID", DataFormat = DataFormat.TwosComplement)]
    public uint playerChairID
    {
      get { return _playerChairID;}
      set { _playerChairID = value;}
    }

    /// <summary>
    /// Null means "not specified"; the getter then reports enMeiNiu and nothing is serialized under
    /// field 4.
    /// </summary>
    private PbOxRuleType? _ruleType;
    [ProtoMember(4, IsRequired = false, Name="ruleType", DataFormat = DataFormat.TwosComplement)]
    public PbOxRuleType ruleType
    {
      get { return _ruleType ?? PbOxRuleType.enMeiNiu;}
      set { _ruleType = value;}
    }
    [XmlIgnore]
    [Browsable(false)]
    public bool ruleTypeSpecified
    {
      get { return _ruleType != null; }
      // Setting true on an unset field stores the current default (enMeiNiu); setting false on a
      // set field clears it to null; any other call leaves the field unchanged.
      set { if (value == (_ruleType == null)) _ruleType = value ? this.ruleType : (PbOxRuleType?)null; }
    }
    private bool ShouldSerializeruleType() { return ruleTypeSpecified; }
    private void ResetruleType() { ruleTypeSpecified = false; }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  } 
}
