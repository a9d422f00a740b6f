/*
 * Protobuf-net record of one player's scores, keyed by a chair ID: the round score, the room total
 * and the room result score. All four fields are required. Tags 1, 3, 5 and 6 fix each value's
 * identity on the wire whatever the declaration order.
 */
namespace BeardGame
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BeardBattleResult")]
  public class BeardBattleResult : global::ProtoBuf.IExtensible
  {
    private uint _playerChairID;
    /// <summary>
    /// TwosComplement on a signed int is a varint without zigzag. A negative score such as -5 is
    /// sign-extended to 64 bits and takes ten bytes, while 5 takes one.
    /// </summary>
    private int _roundScore;
    private int _roomTotalScore;
    private int _roomResultScore;
    private global::ProtoBuf.IExtension extensionObject;

    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"playerChairID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint playerChairID
    {
      get { return _playerChairID; }
      set { _playerChairID = value; }
    }

    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"roundScore", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int roundScore
    {
      get { return _roundScore; }
      set { _roundScore = value; }
    }

    [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"roomTotalScore", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int roomTotalScore
    {
      get { return _roomTotalScore; }
      set { _roomTotalScore = value; }
    }

    [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"roomResultScore", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int roomResultScore
    {
      get { return _roomResultScore; }
      set { _roomResultScore = value; }
    }
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
