/*
 * Delivers one text string attributed to a 64-bit player ID; both fields are required.
 */
using System;
using System.Xml.Serialization;
using ProtoBuf;

namespace VelbeRo.Protobuf
{
  [Serializable, ProtoContract(Name="WordSendResponse")]
  public class WordSendResponse : IExtensible
  {
    private ulong _playerId;
    /// <summary>
    /// No empty-string fallback: the getter returns null until a word is assigned or read from the
    /// wire.
    /// </summary>
    private string _word;
    [ProtoMember(1, IsRequired = true, Name="playerId", DataFormat = DataFormat.TwosComplement)]
    public ulong playerId
    {
      get { return _playerId;}
      set { _playerId = value;}
    }

    [ProtoMember(2, IsRequired = true, Name="word", DataFormat = DataFormat.Default)]
    public string word
    {
      get { return _word;}
      set { _word = value;}
    }

    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  } 
}
