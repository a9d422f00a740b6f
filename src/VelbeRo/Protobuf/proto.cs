/*
 * Declares protobuf-net message contracts for user verification, game-server login and logout,
 * player records and room requests, mapping each property to a numbered wire field. Optional
 * scalar fields keep a nullable backing field. The getter substitutes a fallback while that field
 * is null, and a matching Specified property reports and toggles presence. ShouldSerialize and
 * Reset methods let the serializer skip or clear the field. Required fields use plain backing
 * fields and are written even when they hold a default. Each class implements IExtensible, so
 * fields the contract does not declare are held in an extension object and can be written back
 * out.
 */
namespace VelbeRo.Protobuf
{
  /// <summary>
  /// Verification reply that carries the user's identity, session, currency counts and room state.
  /// Every scalar here is optional, so a reader must check the Specified flag to tell a sent zero,
  /// empty string or false from a field that never arrived. Field numbers run 1 to 14 and then jump
  /// to 24 for result.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"UserVerifyResponse")]
  public class UserVerifyResponse : global::ProtoBuf.IExtensible
  {
    public UserVerifyResponse() {}
    /// <summary>
    /// protobuf-net calls this to store or read fields with numbers the contract does not declare.
    /// With createIfMissing false it can return null, so no extension storage is allocated until an
    /// unknown field actually arrives.
    /// </summary>
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

    /// <summary>
    /// Null here means "not present on the wire". It is distinct from an empty string, which the
    /// getter also reports when nothing was set.
    /// </summary>
    private string _platformUid = default(string);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"platformUid", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string platformUid
    {
      // Never returns null, so callers can use the value directly, but they cannot use it to
      // detect absence.
      get { return _platformUid ?? string.Empty; }
      // Assigning any value, including an empty string, makes platformUidSpecified true. Assigning
      // null clears it again.
      set { _platformUid = value; }
    }

    [global::System.ComponentModel.Browsable(false)]
    [global::System.Xml.Serialization.XmlIgnore]
    public bool platformUidSpecified
    {
      // Presence comes straight from the backing field, with no separate flag to keep in sync.
      get { return _platformUid != null; }
      // Acts only when the requested state differs from the current one. Example: with
      // _platformUid null, setting true gives true == true, so the field takes the getter's
      // fallback "" and becomes present. Setting true again gives true == false, so an existing
      // value is left untouched. Setting false on a present field stores null.
      set { if (value == (_platformUid == null)) _platformUid = value ? this.platformUid : (string) null; }
    }
    /// <summary>
    /// protobuf-net looks up this private method by name, so renaming it would make the field be
    /// written even when unset.
    /// </summary>
    private bool ShouldSerializeplatformUid() { return platformUidSpecified; }
    /// <summary>
    /// Also found by name, through the component-model reset convention, and returns the field to
    /// the absent state.
    /// </summary>
    private void ResetplatformUid() { platformUidSpecified = false; }

    /// <summary>
    /// Same optional-string pattern as platformUid. The value is kept as given, and the getter maps
    /// null to "".
    /// </summary>
    private string _platformRefreshToken = default(string);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"platformRefreshToken", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string platformRefreshToken
    {
      get { return _platformRefreshToken ?? string.Empty; }
      set { _platformRefreshToken = value; }
    }

    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool platformRefreshTokenSpecified
    {
      get { return _platformRefreshToken != null; }
      // An empty token and an absent token read the same through the getter, so only this flag
      // tells them apart.
      set { if (value == (_platformRefreshToken == null)) _platformRefreshToken = value ? this.platformRefreshToken : (string) null; }
    }
    private bool ShouldSerializeplatformRefreshToken() { return platformRefreshTokenSpecified; }
    private void ResetplatformRefreshToken() { platformRefreshTokenSpecified = false; }

    private string _nickName = default(string);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"nickName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string nickName
    {
      get { return _nickName ?? string.Empty; }
      set { _nickName = value; }
    }

    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool nickNameSpecified
    {
      get { return _nickName != null; }
      // Turning presence on while absent stores "", so the field is then serialized as an empty
      // string rather than skipped.
      set { if (value == (_nickName == null)) _nickName = value ? this.nickName : (string) null; }
    }
    private bool ShouldSerializenickName() { return nickNameSpecified; }
    private void ResetnickName() { nickNameSpecified = false; }

    /// <summary>
    /// Nullable so that an absent id can be told apart from id 0. Both read as 0 through the
    /// getter.
    /// </summary>
    private ulong? _playerId = null;
    /// <summary>
    /// TwosComplement writes the value as a plain varint. Large ulong ids therefore take up to ten
    /// bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"playerId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public ulong playerId
    {
      get { return _playerId ?? default(ulong); }
      set { _playerId = value; }
    }

    [global::System.ComponentModel.Browsable(false)]
    [global::System.Xml.Serialization.XmlIgnore]
    public bool playerIdSpecified
    {
      get { return _playerId != null; }
      // Enabling presence while absent stores 0UL, the getter's fallback, which then goes on the
      // wire as an explicit zero.
      set { if (value == (_playerId == null)) _playerId = value ? this.playerId : (ulong?) null; }
    }
    private bool ShouldSerializeplayerId() { return playerIdSpecified; }
    private void ResetplayerId() { playerIdSpecified = false; }

    private string _clientIp = default(string);
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"clientIp", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string clientIp
    {
      get { return _clientIp ?? string.Empty; }
      set { _clientIp = value; }
    }

    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool clientIpSpecified
    {
      get { return _clientIp != null; }
      set { if (value == (_clientIp == null)) _clientIp = value ? this.clientIp : (string) null; }
    }
    private bool ShouldSerializeclientIp() { return clientIpSpecified; }
    private void ResetclientIp() { clientIpSpecified = false; }

    private PlayerGender? _gender = null;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"gender", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public PlayerGender gender
    {
      // An absent gender reads as PlayerGender.Man. Only genderSpecified shows whether the sender
      // actually chose it.
      get { return _gender ?? PlayerGender.Man; }
      set { _gender = value; }
    }

    [global::System.ComponentModel.Browsable(false)]
    [global::System.Xml.Serialization.XmlIgnore]
    public bool genderSpecified
    {
      get { return _gender != null; }
      // Enabling presence on an absent gender stores PlayerGender.Man explicitly, so it is then
      // serialized.
      set { if (value == (_gender == null)) _gender = value ? this.gender : (PlayerGender?) null; }
    }
    private bool ShouldSerializegender() { return genderSpecified; }
    private void Resetgender() { genderSpecified = false; }

    /// <summary>
    /// Tri-state storage: null for not sent, otherwise true or false. The getter collapses null to
    /// false.
    /// </summary>
    private bool? _isNewUser = null;
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"isNewUser", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool isNewUser
    {
      get { return _isNewUser ?? default(bool); }
      set { _isNewUser = value; }
    }

    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool isNewUserSpecified
    {
      get { return _isNewUser != null; }
      set { if (value == (_isNewUser == null)) _isNewUser = value ? this.isNewUser : (bool?) null; }
    }
    private bool ShouldSerializeisNewUser() { return isNewUserSpecified; }
    private void ResetisNewUser() { isNewUserSpecified = false; }

    /// <summary>
    /// Unsigned count that reads as 0 when absent. Setting it to 0 still marks it present, so an
    /// explicit zero is written.
    /// </summary>
    private uint? _goldNum = null;
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"goldNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint goldNum
    {
      get { return _goldNum ?? default(uint); }
      set { _goldNum = value; }
    }

    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool goldNumSpecified
    {
      get { return _goldNum != null; }
      set { if (value == (_goldNum == null)) _goldNum = value ? this.goldNum : (uint?) null; }
    }
    private bool ShouldSerializegoldNum() { return goldNumSpecified; }
    private void ResetgoldNum() { goldNumSpecified = false; }

    /// <summary>
    /// Same presence rules as goldNum but on field 9. The two counts are tracked independently.
    /// </summary>
    private uint? _diamondNum = null;
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"diamondNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint diamondNum
    {
      get { return _diamondNum ?? default(uint); }
      set { _diamondNum = value; }
    }

    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool diamondNumSpecified
    {
      get { return _diamondNum != null; }
      set { if (value == (_diamondNum == null)) _diamondNum = value ? this.diamondNum : (uint?) null; }
    }
    private bool ShouldSerializediamondNum() { return diamondNumSpecified; }
    private void ResetdiamondNum() { diamondNumSpecified = false; }

    /// <summary>
    /// Optional string on field 10. It follows the same null-versus-empty rules as the other string
    /// fields.
    /// </summary>
    private string _avatar = default(string);
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"avatar", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string avatar
    {
      get { return _avatar ?? string.Empty; }
      set { _avatar = value; }
    }

    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool avatarSpecified
    {
      get { return _avatar != null; }
      set { if (value == (_avatar == null)) _avatar = value ? this.avatar : (string) null; }
    }
    private bool ShouldSerializeavatar() { return avatarSpecified; }
    private void Resetavatar() { avatarSpecified = false; }

    /// <summary>
    /// Optional flag on field 11. It is stored separately from userInRoom, so the two can disagree,
    /// and nothing here keeps them consistent.
    /// </summary>
    private bool? _isUserInRoom = null;
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"isUserInRoom", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool isUserInRoom
    {
      get { return _isUserInRoom ?? default(bool); }
      set { _isUserInRoom = value; }
    }

    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool isUserInRoomSpecified
    {
      get { return _isUserInRoom != null; }
      set { if (value == (_isUserInRoom == null)) _isUserInRoom = value ? this.isUserInRoom : (bool?) null; }
    }
    private bool ShouldSerializeisUserInRoom() { return isUserInRoomSpecified; }
    private void ResetisUserInRoom() { isUserInRoomSpecified = false; }

    /// <summary>
    /// Nested object with no Specified pair. A null reference is simply not written, and readers
    /// must null-check because no fallback instance is supplied.
    /// </summary>
    private global::VelbeRo.Protobuf.UserInRoom _userInRoom = null;
    [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"userInRoom", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public global::VelbeRo.Protobuf.UserInRoom userInRoom
    {
      get { return _userInRoom; }
      set { _userInRoom = value; }
    }

    /// <summary>
    /// Optional string on field 13. It reads as "" when absent.
    /// </summary>
    private string _loginSession = default(string);
    [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"loginSession", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string loginSession
    {
      get { return _loginSession ?? string.Empty; }
      set { _loginSession = value; }
    }

    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool loginSessionSpecified
    {
      get { return _loginSession != null; }
      set { if (value == (_loginSession == null)) _loginSession = value ? this.loginSession : (string) null; }
    }
    private bool ShouldSerializeloginSession() { return loginSessionSpecified; }
    private void ResetloginSession() { loginSessionSpecified = false; }

    /// <summary>
    /// Optional nested object on field 14. It follows the same null-means-absent rule as
    /// userInRoom.
    /// </summary>
    private global::VelbeRo.Protobuf.RecordOverview _recordOverview = null;
    [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"recordOverview", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public global::VelbeRo.Protobuf.RecordOverview recordOverview
    {
      get { return _recordOverview; }
      set { _recordOverview = value; }
    }

    /// <summary>
    /// Field number 24 sits apart from the 1 to 14 block, so the wire tag must stay 24 for peers to
    /// match.
    /// </summary>
    private global::VelbeRo.Protobuf.PlatformResult? _result = null;
    [global::ProtoBuf.ProtoMember(24, IsRequired = false, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::VelbeRo.Protobuf.PlatformResult result
    {
      // An absent result reads as PLATFORM_RESULT_OK. A message with no result field therefore
      // looks successful unless resultSpecified is checked.
      get { return _result ?? global::VelbeRo.Protobuf.PlatformResult.PLATFORM_RESULT_OK; }
      set { _result = value; }
    }

    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool resultSpecified
    {
      get { return _result != null; }
      // Enabling presence while absent stores PLATFORM_RESULT_OK explicitly, so OK is then written
      // on the wire.
      set { if (value == (_result == null)) _result = value ? this.result : (global::VelbeRo.Protobuf.PlatformResult?) null; }
    }
    private bool ShouldSerializeresult() { return resultSpecified; }
    private void Resetresult() { resultSpecified = false; }

    /// <summary>
    /// Stays null until the serializer or a caller asks GetExtensionObject to create it.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
  }

  /// <summary>
  /// Message with no declared fields. It serializes to nothing beyond any stored extension fields,
  /// so its meaning comes entirely from its type.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"LoginServerLoginFinish")]
  public class LoginServerLoginFinish : global::ProtoBuf.IExtensible
  {
    public LoginServerLoginFinish() {}
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    private global::ProtoBuf.IExtension extensionObject;
  }

  /// <summary>
  /// Request whose only content is the session string, declared required on field 1.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GameServerUserVerifyRequest")]
  public class GameServerUserVerifyRequest : global::ProtoBuf.IExtensible
  {
    public GameServerUserVerifyRequest() {}
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

    /// <summary>
    /// No fallback getter here, so loginSession can be null. Unlike the optional fields, this value
    /// is not mapped to "".
    /// </summary>
    private string _loginSession;
    /// <summary>
    /// IsRequired tells protobuf-net to write the field on every serialization rather than omit it
    /// when empty.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"loginSession", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string loginSession
    {
      get { return _loginSession; }
      set { _loginSession = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
  }

  /// <summary>
  /// Reply that pairs a required result with optional room information.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GameServerUserVerifyResponse")]
  public class GameServerUserVerifyResponse : global::ProtoBuf.IExtensible
  {
    public GameServerUserVerifyResponse() {}
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

    /// <summary>
    /// Plain enum field, so an unassigned result holds the enum's zero value, and it is always
    /// written because it is required.
    /// </summary>
    private global::VelbeRo.Protobuf.PlatformResult _result;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::VelbeRo.Protobuf.PlatformResult result
    {
      get { return _result; }
      set { _result = value; }
    }

    /// <summary>
    /// Uses field 4 and leaves 2 and 3 unused. The optional-flag pattern matches
    /// UserVerifyResponse, but the field number differs.
    /// </summary>
    private bool? _isUserInRoom = null;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"isUserInRoom", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool isUserInRoom
    {
      get { return _isUserInRoom ?? default(bool); }
      set { _isUserInRoom = value; }
    }

    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool isUserInRoomSpecified
    {
      get { return _isUserInRoom != null; }
      // Enabling presence while absent stores false explicitly, so the flag is then serialized.
      set { if (value == (_isUserInRoom == null)) _isUserInRoom = value ? this.isUserInRoom : (bool?) null; }
    }
    private bool ShouldSerializeisUserInRoom() { return isUserInRoomSpecified; }
    private void ResetisUserInRoom() { isUserInRoomSpecified = false; }

    /// <summary>
    /// Nullable reference on field 5. Null is skipped when writing, and readers must check it
    /// before use.
    /// </summary>
    private global::VelbeRo.Protobuf.UserInRoom _userInRoom = null;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"userInRoom", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public global::VelbeRo.Protobuf.UserInRoom userInRoom
    {
      get { return _userInRoom; }
      set { _userInRoom = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
  }

  /// <summary>
  /// Empty marker message. It carries only extension data, if any.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GameServerLoginFinish")]
  public class GameServerLoginFinish : global::ProtoBuf.IExtensible
  {
    public GameServerLoginFinish() {}
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    private global::ProtoBuf.IExtension extensionObject;
  }

  /// <summary>
  /// Empty request. Its type alone identifies the call.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GameServerUserUnLoginRequest")]
  public class GameServerUserUnLoginRequest : global::ProtoBuf.IExtensible
  {
    public GameServerUserUnLoginRequest() {}
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    private global::ProtoBuf.IExtension extensionObject;
  }

  /// <summary>
  /// Logout reply whose only content is the required result.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GameServerUserUnLoginResponse")]
  public class GameServerUserUnLoginResponse : global::ProtoBuf.IExtensible
  {
    public GameServerUserUnLoginResponse() {}
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

    /// <summary>
    /// Required and plain, so an unset result holds the enum's zero value.
    /// </summary>
    private global::VelbeRo.Protobuf.PlatformResult _result;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::VelbeRo.Protobuf.PlatformResult result
    {
      get { return _result; }
      set { _result = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
  }

  /// <summary>
  /// Minimal id-and-name record. Both fields are required.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PlayerIdNamePair")]
  public class PlayerIdNamePair : global::ProtoBuf.IExtensible
  {
    public PlayerIdNamePair() {}
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

    /// <summary>
    /// Required varint. A value of 0 is still written because the field is required.
    /// </summary>
    private ulong _playerId;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"playerId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public ulong playerId
    {
      get { return _playerId; }
      set { _playerId = value; }
    }

    /// <summary>
    /// Required string with no null-to-empty mapping, so a null name is stored and returned as
    /// null.
    /// </summary>
    private string _playerName;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"playerName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string playerName
    {
      get { return _playerName; }
      set { _playerName = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
  }

  /// <summary>
  /// Full player record. Fields 1 to 4, 6 and 7 are required, 9 is optional, and numbers 5 and 8
  /// are unused.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Player")]
  public class Player : global::ProtoBuf.IExtensible
  {
    public Player() {}
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

    private ulong _playerId;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"playerId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public ulong playerId
    {
      get { return _playerId; }
      set { _playerId = value; }
    }

    private string _playerName;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"playerName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string playerName
    {
      get { return _playerName; }
      set { _playerName = value; }
    }

    /// <summary>
    /// Unlike the optional clientIp in UserVerifyResponse, this one is required and has no ""
    /// fallback.
    /// </summary>
    private string _clientIp;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"clientIp", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string clientIp
    {
      get { return _clientIp; }
      set { _clientIp = value; }
    }

    /// <summary>
    /// Required enum that is always written, even when it holds the enum's zero value.
    /// </summary>
    private global::VelbeRo.Protobuf.PlayerGender _gender;
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"gender", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::VelbeRo.Protobuf.PlayerGender gender
    {
      get { return _gender; }
      set { _gender = value; }
    }

    /// <summary>
    /// Field 6. Keep this number fixed so peers still match it, since 5 is skipped.
    /// </summary>
    private global::VelbeRo.Protobuf.PlayerStatus _playerStatus;
    [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"playerStatus", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::VelbeRo.Protobuf.PlayerStatus playerStatus
    {
      get { return _playerStatus; }
      set { _playerStatus = value; }
    }

    /// <summary>
    /// Required string on field 7 with no null-to-empty fallback.
    /// </summary>
    private string _avatar;
    [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"avatar", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string avatar
    {
      get { return _avatar; }
      set { _avatar = value; }
    }

    /// <summary>
    /// The only optional field in Player. It is a signed int, so it can carry negative amounts.
    /// </summary>
    private int? _gold = null;
    /// <summary>
    /// With TwosComplement a negative int is sign-extended to a ten-byte varint, while non-negative
    /// values stay short.
    /// </summary>
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"gold", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int gold
    {
      // Reads 0 when absent, so goldSpecified is the only way to tell "no gold sent" from "zero
      // gold".
      get { return _gold ?? default(int); }
      set { _gold = value; }
    }

    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool goldSpecified
    {
      get { return _gold != null; }
      // Enabling presence while absent stores 0, which is then written explicitly.
      set { if (value == (_gold == null)) _gold = value ? this.gold : (int?) null; }
    }
    private bool ShouldSerializegold() { return goldSpecified; }
    private void Resetgold() { goldSpecified = false; }

    private global::ProtoBuf.IExtension extensionObject;
  }

  /// <summary>
  /// Reports one player's status by id. Both fields are required.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PlayerStatusResponse")]
  public class PlayerStatusResponse : global::ProtoBuf.IExtensible
  {
    public PlayerStatusResponse() {}
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

    private ulong _playerId;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"playerId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public ulong playerId
    {
      get { return _playerId; }
      set { _playerId = value; }
    }

    /// <summary>
    /// Required enum that is written even when it holds the enum's zero value.
    /// </summary>
    private global::VelbeRo.Protobuf.PlayerStatus _currentStatus;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"currentStatus", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::VelbeRo.Protobuf.PlayerStatus currentStatus
    {
      get { return _currentStatus; }
      set { _currentStatus = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
  }

  /// <summary>
  /// Empty request. Its type alone identifies the call, and it serializes to extension fields only.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RoomQuickRequest")]
  public class RoomQuickRequest : global::ProtoBuf.IExtensible
  {
    public RoomQuickRequest() {}
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    private global::ProtoBuf.IExtension extensionObject;
  }

  /// <summary>
  /// Reply with three required fields: result, gold and ticket.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RoomQuickResponse")]
  public class RoomQuickResponse : global::ProtoBuf.IExtensible
  {
    public RoomQuickResponse() {}
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

    private global::VelbeRo.Protobuf.PlatformResult _result;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::VelbeRo.Protobuf.PlatformResult result
    {
      get { return _result; }
      set { _result = value; }
    }

    /// <summary>
    /// Required signed int, so it is always written, including when it is 0 or negative.
    /// </summary>
    private int _gold;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"gold", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int gold
    {
      get { return _gold; }
      set { _gold = value; }
    }

    /// <summary>
    /// Required signed int on field 3. It is written on every serialization, including zero.
    /// </summary>
    private int _ticket;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"ticket", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int ticket
    {
      get { return _ticket; }
      set { _ticket = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
  }

  /// <summary>
  /// Pairs a round value with a diamond value. It appears as an element of
  /// RoomCreateConfigResponse.roundDiamond.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RoundDiamond")]
  public class RoundDiamond : global::ProtoBuf.IExtensible
  {
    public RoundDiamond() {}
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

    /// <summary>
    /// Required field 1. Both values are signed ints using plain varint encoding.
    /// </summary>
    private int _round;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"round", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int round
    {
      get { return _round; }
      set { _round = value; }
    }

    private int _diamond;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"diamond", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int diamond
    {
      get { return _diamond; }
      set { _diamond = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
  }

  /// <summary>
  /// Request whose only content is the required unsigned gameKindID on field 1.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RoomCreateConfigRequest")]
  public class RoomCreateConfigRequest : global::ProtoBuf.IExtensible
  {
    public RoomCreateConfigRequest() {}
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

    private uint _gameKindID;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"gameKindID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint gameKindID
    {
      get { return _gameKindID; }
      set { _gameKindID = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
  }

  /// <summary>
  /// Reply that returns a result plus a repeated list of RoundDiamond entries.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RoomCreateConfigResponse")]
  public class RoomCreateConfigResponse : global::ProtoBuf.IExtensible
  {
    public RoomCreateConfigResponse() {}
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

    private global::VelbeRo.Protobuf.PlatformResult _result;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::VelbeRo.Protobuf.PlatformResult result
    {
      get { return _result; }
      set { _result = value; }
    }

    /// <summary>
    /// Readonly and created with the object, so the list is never null. protobuf-net adds decoded
    /// entries into this instance rather than replacing it.
    /// </summary>
    private readonly global::System.Collections.Generic.List<global::VelbeRo.Protobuf.RoundDiamond> _roundDiamond = new global::System.Collections.Generic.List<global::VelbeRo.Protobuf.RoundDiamond>();
    /// <summary>
    /// Repeated field. Each element is written as its own field-2 entry, and an empty list writes
    /// nothing.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, Name=@"roundDiamond", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<global::VelbeRo.Protobuf.RoundDiamond> roundDiamond
    {
      // There is no setter, so callers change contents with Add or Clear on the returned list
      // instead of assigning a new one.
      get { return _roundDiamond; }
    }
    /// <summary>
    /// Holds unknown fields for this reply. It is created lazily, like the extension objects of the
    /// other contracts.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
  }
}
