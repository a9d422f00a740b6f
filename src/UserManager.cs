/*
 * Runs the client's account flow as a singleton that persists across scenes. It connects to the
 * login server, checks the game version, verifies the user and keeps the returned session and room
 * state. It then connects to a game server, verifies there with that session, and either rejoins a
 * room or opens the home scene. Server replies arrive through its public On methods, so the order
 * matters: the version reply sets _checkStatus before SendVerifyUser reads it, and both the
 * session and the server list must exist before a game server connection. Lost connections are
 * retried by one-second coroutines.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using Platform;
using VelbeRo.Protobuf;
using Model;

public class UserManager : SingletonMonoBehavior<UserManager>
{
    private ILog _log;

    private IPlatformSDK _platformSDK = new WxPlatformSDK();
    private string _platformCode;
    /// <summary>
    /// True while a reconnect to the login server is pending; a further failure while it is set
    /// turns into an alert instead of another silent retry.
    /// </summary>
    private bool _isPlatformReconnect;
    private bool _isGameReconnect;
    private string _agency = string.Empty;

    /// <summary>
    /// Set by both the login server verify reply and the game server verify reply;
    /// OnGameServerLoginFinish uses them to rejoin a room.
    /// </summary>
    private bool _isUserInRoom;
    private UserInRoom _userInRoom;
    /// <summary>
    /// Issued by the login server verify reply and sent in the game server verify request; it is
    /// cleared whenever the login connection restarts.
    /// </summary>
    private string _loginSession;

    private List<GameServer> _gameServers;
    private GameServer _curentGameServer;
    /// <summary>
    /// Set from the version reply. While it is false, Login skips the platform SDK, and
    /// SendVerifyUser uses the fixed platform name with the stored code.
    /// </summary>
    private bool _checkStatus;

    public bool CheckStatus
    {
        get { return _checkStatus; }
    }

    public string Agency
    {
        get { return _agency; }
    }

    private RecordOverview _overview;

    public RecordOverview Overview
    {
        get { return _overview; }
    }

    private Action<GetGameVersionInfoResponse> _onGameVersionInfoEvent;

    public Action<GetGameVersionInfoResponse> OnGameVersionInfoEvent
    {
        get { return _onGameVersionInfoEvent; }
        set { _onGameVersionInfoEvent = value; }
    }

    private Action _onGameServerLoginFinishEvent;

    public Action OnGameServerLoginFinishEvent
    {
        get { return _onGameServerLoginFinishEvent; }
        set { _onGameServerLoginFinishEvent = value; }
    }

    private Action<GameServerUserUnLoginResponse> _onGameServerUserUnLoginEvent;

    public Action<GameServerUserUnLoginResponse> OnGameServerUserUnLoginEvent
    {
        get { return _onGameServerUserUnLoginEvent; }
        set { _onGameServerUserUnLoginEvent = value; }
    }

    /// <summary>
    /// Hooks the SDK's success event and a callback component on this object to the same SDK
    /// instance, and keeps the object alive across scene loads.
    /// </summary>
    protected override void Awake()
    {
        _log = OneLog.GetMultiLog<UserManager>();

        _platformSDK.OnLoginSuccess += OnPlatformLoginSuccess;
        var callback = gameObject.AddComponent<WxPlatformSDKCallback>();
        callback.PlatformSDK = _platformSDK;

        DontDestroyOnLoad(this);
    }

    /// <summary>
    /// Resets all session, room and server state and overwrites the stored uid and refresh token
    /// with empty strings, which makes CheckLoginImmediate false. It then drops both sockets and
    /// returns to the login scene.
    /// </summary>
    public void Logout()
    {
        _platformCode = null;
        _isPlatformReconnect = false;
        _isGameReconnect = false;
        _isUserInRoom = false;
        _userInRoom = null;
        _loginSession = null;

        _gameServers = null;
        _curentGameServer = null;

        _checkStatus = false;
        _agency = string.Empty;
        _overview = null;

        PlayerPrefs.SetString("PlatformUid", string.Empty);
        PlayerPrefs.SetString("PlatformRefreshToken", string.Empty);

        SocketService.Instance.Disconnect();
        SocketService.Instance.DisconnectGame();

        UIController.Instance.HideWaiting();
        StatisticalSDK.SendAccountLogout();

        SanGongTabController.Instance.Goto(EScene.Login);
    }

    /// <summary>
    /// Until a version reply arrives, _checkStatus is false, so the device id is passed straight to
    /// OnPlatformLoginSuccess as the platform code.
    /// </summary>
    public void Login()
    {
        if (_checkStatus && _platformSDK.IsInstalledWeixin())
        {
            _platformSDK.Login();
        }
        else
        {
            OnPlatformLoginSuccess(DeviceUtility.GetDeviceId());
        }
    }

    /// <summary>
    /// A key that exists but holds an empty string, as Logout leaves it, counts as not logged in.
    /// </summary>
    public bool CheckLoginImmediate()
    {
        return PlayerPrefs.HasKey("PlatformUid")
            && PlayerPrefs.HasKey("PlatformRefreshToken")
            && !string.IsNullOrEmpty(PlayerPrefs.GetString("PlatformUid"))
            && !string.IsNullOrEmpty(PlayerPrefs.GetString("PlatformRefreshToken"));
    }

    /// <summary>
    /// A failed check shows an alert and stops; for the new-version result, the alert's confirm
    /// opens resp.downloadUrl. On success the agency and check flag are stored, the user is
    /// verified only when no newer version is reported, and the registered handler is called in
    /// either case.
    /// </summary>
    public void OnGameVersionInfo(GetGameVersionInfoResponse resp)
    {
        if (resp.result != PlatformResult.PLATFORM_RESULT_OK)
        {
            if (resp.result == PlatformResult.PLATFORM_RESULT_DOWNLOAD_NEW_VERSION)
            {
                UIController.Instance.Alert("更新提示", "当前游戏版本不可用，点击确定前往下载最新游戏版本", () =>
                {
                    Application.OpenURL(resp.downloadUrl);
                });
            }
            else
            {
                UIController.Instance.Alert(resp.result.ToString());
            }
            UIController.Instance.HideWaiting();
            return;
        }

        _agency = resp.info.Agency;
        _checkStatus = resp.info.checkStatus;

        UIController.Instance.HideWaiting();

        // 检查游戏版本完毕，进行登录
        if (!resp.hasNewVersion)
        {
            SendVerifyUser();
        }

        // 回调给在维护界面中的委托
        if (_onGameVersionInfoEvent != null)
        {
            _onGameVersionInfoEvent.Invoke(resp);
        }
    }

    private void SendGetGameVersionInfo()
    {
        GetGameVersionInfoRequest req = new GetGameVersionInfoRequest();

        req.os = Application.platform.ToString();
        req.channel = GlobalSetting.channel;
        req.versionCode = 19;

        SocketService.Instance.SendMessageToLoginServer((ushort)PlatformCmd.CMD_GET_GAME_VERSION_INFO_REQ, req);
    }

    /// <summary>
    /// Waits one second and acts only if the login server is still down. On the first pass it shows
    /// a waiting message, marks the retry and reconnects. If the flag is still set, the previous
    /// retry never reached OnSSConnected, so the user gets an alert and the retry runs once it is
    /// dismissed.
    /// </summary>
    private IEnumerator Reconnect()
    {
        yield return new WaitForSeconds(1);

        if (!SocketService.Instance.IsPlatformServerConnected())
        {
            if (_isPlatformReconnect)
            {
                UIController.Instance.HideWaiting();
                UIController.Instance.Alert("您的网络状态不稳定，请检查手机网络状态！", () =>
                {
                    _isPlatformReconnect = false;
                    ConnectPlatform();
                });
            }
            else
            {
                UIController.Instance.ShowWaiting("网络已断开，正在重新连接登录服务器");
                _isPlatformReconnect = true;
                ConnectPlatform();
            }
        }
    }

    public void ConnectIfNeed()
    {
        if (!SocketService.Instance.IsPlatformServerConnected())
        {
            UIController.Instance.ShowWaiting("正在获取服务器信息");
            ConnectPlatform();
        }
    }

    private void ConnectPlatform()
    {
        // Cleared so that an old session is not sent to a game server before the next verify reply
        // stores a new one.
        _loginSession = null;
        SocketService.Instance.Connect(GlobalSetting.GetServerIp(), 7500, OnSSConnected, OnSSClosed, OnSSError);
    }

    /// <summary>
    /// Clears the retry flag and asks for version info; the reply to that request leads to user
    /// verification.
    /// </summary>
    private void OnSSConnected()
    {
        _isPlatformReconnect = false;
        UIController.Instance.HideWaiting();
        SendGetGameVersionInfo();
    }

    /// <summary>
    /// Retries are skipped while the battle scene is current.
    /// </summary>
    private void OnSSClosed()
    {
        if (!SanGongTabController.Instance.IsBattleCurrent())
        {
            StartCoroutine(Reconnect());
        }
    }

    private void OnSSError()
    {
        if (!SanGongTabController.Instance.IsBattleCurrent())
        {
            StartCoroutine(Reconnect());
        }
    }

    /// <summary>
    /// Stores the code for SendVerifyUser. If the login socket is down, it connects first, and the
    /// version reply after connecting sends the verify request.
    /// </summary>
    private void OnPlatformLoginSuccess(string code)
    {
        UIController.Instance.ShowWaiting("正在登陆游戏");
        _platformCode = code;

        if (!SocketService.Instance.IsPlatformServerConnected())
        {
            ConnectPlatform();
            return;
        }

        SendVerifyUser();
    }

    /// <summary>
    /// Chooses the credentials. While _checkStatus is false, it sends the fixed platform name with
    /// the stored code. Otherwise it sends the SDK name with the code when no saved uid and refresh
    /// token exist, or the saved pair with an empty code. In the code-based branches nothing is
    /// sent until a code has been stored.
    /// </summary>
    public void SendVerifyUser()
    {
        if (!_checkStatus)
        {
            if (!string.IsNullOrEmpty(_platformCode))
            {
                SendVerifyUser("rennonia", _platformCode, string.Empty, string.Empty);
            }
            return;
        }

        if (!CheckLoginImmediate())
        {
            if (!string.IsNullOrEmpty(_platformCode))
            {
                SendVerifyUser(_platformSDK.GetName(), _platformCode, string.Empty, string.Empty);
            }
            return;
        }

        string pUid = PlayerPrefs.GetString("PlatformUid");
        string pRefreshToken = PlayerPrefs.GetString("PlatformRefreshToken");
        SendVerifyUser(_platformSDK.GetName(), string.Empty, pUid, pRefreshToken);
    }

    public void SendVerifyUser(string platform, string token, string pUid, string pRefreshToken)
    {
        UserVerifyRequest req = new UserVerifyRequest();

        req.platformName = platform;
        req.platformCode = token;
        req.os = Application.platform.ToString();
        req.deviceIdentifer = DeviceUtility.GetDeviceId();
        req.platformUid = pUid;
        req.platformRefreshToken = pRefreshToken;

        SocketService.Instance.SendMessageToLoginServer((ushort)PlatformCmd.CMD_USER_VERIFY_REQ, req);
    }

    /// <summary>
    /// A failed verify alerts and logs out. On success the returned uid and refresh token are saved
    /// for the next CheckLoginImmediate, the local player model in GlobalData is filled in, and the
    /// overview, room state and session are kept for the game server steps.
    /// </summary>
    public void OnUserVerifyResp(UserVerifyResponse resp)
    {
        if (resp.result != PlatformResult.PLATFORM_RESULT_OK)
        {
            UIController.Instance.Alert("登陆失败");
            Logout();
            return;
        }

        PlayerPrefs.SetString("PlatformUid", resp.platformUid);
        PlayerPrefs.SetString("PlatformRefreshToken", resp.platformRefreshToken);

        GlobalData.myModel.PlayerName = resp.nickName;
        GlobalData.myModel.PlayerId = resp.playerId;
        GlobalData.myModel.Gold = (int)resp.goldNum;
        GlobalData.myModel.Diamond = (int)resp.diamondNum;
        GlobalData.myModel.Avatar = resp.avatar;
        GlobalData.myModel.Gender = resp.gender;
        GlobalData.myModel.Ip = resp.clientIp;

        _overview = resp.recordOverview;
        _isUserInRoom = resp.isUserInRoom;
        _userInRoom = resp.userInRoom;
        _loginSession = resp.loginSession;

        StatisticalSDK.SendAccountLogin(resp.playerId.ToString());
        StatisticalSDK.SendAccountSetLevel(resp.diamondNum);
    }

    /// <summary>
    /// Each push replaces the whole server list; OnAllGameRoomFinish reads it afterwards.
    /// </summary>
    public void OnAllGameRoom(AllGameRoom push)
    {
        _gameServers = push.gameServers;
    }

    /// <summary>
    /// If the user was already in a room, the server matching both its server id and kind id is
    /// connected; otherwise the user stays where they are.
    /// </summary>
    public void OnAllGameRoomFinish(GameListSendFinish push)
    {
        UIController.Instance.HideWaiting();

        // 如果之前已进入房间，直接连接到房间
        if (_isUserInRoom)
        {
            _curentGameServer = _gameServers.Find(s => s.wServerID == _userInRoom.ServerID && s.wKindID == _userInRoom.KindID);
            if (_curentGameServer == null)
            {
                UIController.Instance.Alert("游戏服务器异常");
                return;
            }

            ConnectToGameServer(_curentGameServer);
        }
    }

    public void OnLoginServerLoginFinish()
    {
        if (SanGongTabController.Instance.IsLoginCurrent())
        {
            SanGongTabController.Instance.Goto(EScene.SanGongHome);
        }
    }

    /// <summary>
    /// Sorting by online count, lowest first, makes Find return the least busy server of kind 184;
    /// the sort also reorders the stored list.
    /// </summary>
    public void ConnectToGameServer()
    {
        if (_gameServers == null)
        {
            return;
        }

        _gameServers.Sort((a, b) => { return a.dwOnLineCount.CompareTo(b.dwOnLineCount); });
        _curentGameServer = _gameServers.Find(s => s.wKindID == 184);

        if (_curentGameServer == null)
        {
            UIController.Instance.HideWaiting();
            UIController.Instance.Alert("游戏服务器不存在");
            return;
        }

        ConnectToGameServer(_curentGameServer);
    }

    public bool IsGameServerConnected()
    {
        if (_curentGameServer != null && _curentGameServer.wKindID == 184 && SocketService.Instance.IsGameServerConnected())
        {
            return true;
        }

        return false;
    }

    /// <summary>
    /// roomId holds the server id above its last three digits: 12034 / 1000 gives server 12. This
    /// matches the ServerID * 1000 + RoomID form built in OnGameServerLoginFinish while RoomID
    /// stays below 1000.
    /// </summary>
    public bool IsGameServerConnected(uint roomId)
    {
        if (_curentGameServer != null && _curentGameServer.wKindID == 184 && _curentGameServer.wServerID == roomId / 1000 && SocketService.Instance.IsGameServerConnected())
        {
            return true;
        }

        return false;
    }

    public void SendJoinRoom(uint roomId)
    {
        RoomJoinRequest req = new RoomJoinRequest();
        req.roomId = roomId;

        SocketService.Instance.SendMessageToGameServer((ushort)PlatformCmd.CMD_ROOM_JOIN_REQ, req);
    }

    public void SendGameServerUserUnLogin()
    {
        GameServerUserUnLoginRequest req = new GameServerUserUnLoginRequest();

        SocketService.Instance.SendMessageToGameServer((ushort)PlatformCmd.CMD_GAME_SERVER_USER_UNLOGON_REQ, req);
    }

    /// <summary>
    /// Returns false without an alert when no server list has arrived yet, and with an alert when
    /// no kind-184 server has the id given by roomId / 1000.
    /// </summary>
    public bool ConnectToGameServer(uint roomId)
    {
        if (_gameServers == null)
        {
            UIController.Instance.HideWaiting();
            return false;
        }

        _curentGameServer = _gameServers.Find(s => s.wKindID == 184 && s.wServerID == roomId / 1000);

        if (_curentGameServer == null)
        {
            UIController.Instance.HideWaiting();
            UIController.Instance.Alert("房间不存在！");
            return false;
        }
        ConnectToGameServer(_curentGameServer);
        return true;
    }

    /// <summary>
    /// Uses the same two-stage retry as Reconnect, but for the game socket and the last chosen
    /// server.
    /// </summary>
    private IEnumerator ReconnectGame()
    {
        yield return new WaitForSeconds(1);

        if (!SocketService.Instance.IsGameServerConnected())
        {
            if (_isGameReconnect)
            {
                UIController.Instance.HideWaiting();
                UIController.Instance.Alert("您的网络状态不稳定，请检查手机网络状态！", () =>
                {
                    _isGameReconnect = false;
                    ConnectToGameServer(_curentGameServer);
                });
            }
            else
            {
                UIController.Instance.ShowWaiting("网络已断开，正在重新连接游戏服务器");
                _isGameReconnect = true;
                ConnectToGameServer(_curentGameServer);
            }
        }
    }

    private void ConnectToGameServer(GameServer server)
    {
        UIController.Instance.ShowWaiting("正在拉取游戏信息");
        SocketService.Instance.ConnectToGameServer(server.dwServerAddr, (int)server.wServerPort, OnGameSSConnected, OnGameSSClosed, OnGameSSError);
    }

    /// <summary>
    /// _loginSession comes from OnUserVerifyResp, so a successful login server verify must come
    /// before this step.
    /// </summary>
    private void OnGameSSConnected()
    {
        _isGameReconnect = false;
        UIController.Instance.HideWaiting();
        SendGameServerVerifyUser(_loginSession);
    }

    /// <summary>
    /// Game reconnects are tried only while a battle is being played.
    /// </summary>
    private void OnGameSSClosed()
    {
        if (SanGongTabController.Instance.IsBattleAndPlaying())
        {
            StartCoroutine(ReconnectGame());
        }
    }

    private void OnGameSSError()
    {
        if (SanGongTabController.Instance.IsBattleAndPlaying())
        {
            StartCoroutine(ReconnectGame());
        }
    }

    public void SendGameServerVerifyUser(string loginSession)
    {
        GameServerUserVerifyRequest req = new GameServerUserVerifyRequest();
        req.loginSession = loginSession;
        SocketService.Instance.SendMessageToGameServer((ushort)PlatformCmd.CMD_GAME_SERVER_USER_VERIFY_REQ, req);
    }

    /// <summary>
    /// On a session error, the session is cleared and the login server is reconnected, which runs
    /// the version check and verification again; any other error logs the user out. On success, the
    /// game server's in-room state replaces the one from the login server.
    /// </summary>
    public void OnGameServerUserVerifyResp(GameServerUserVerifyResponse resp)
    {
        if (resp.result != PlatformResult.PLATFORM_RESULT_OK)
        {
            UIController.Instance.Alert(resp.result.ToString());

            if (resp.result == PlatformResult.PLATFORM_RESULT_LOGIN_SESSION_ERROR)
            {
                _loginSession = null;
                ConnectPlatform();
            }
            else
            {
                Logout();
            }

            return;
        }

        _isUserInRoom = resp.isUserInRoom;
        _userInRoom = resp.userInRoom;
    }

    /// <summary>
    /// Rejoins the remembered room by rebuilding its id (server 12 and room 34 give 12034), or else
    /// opens the home scene; the registered handler runs in both cases.
    /// </summary>
    public void OnGameServerLoginFinish()
    {
        UIController.Instance.HideWaiting();

        if (_isUserInRoom)
        {
            UIController.Instance.ShowWaiting("正在加入房间");
            var roomId = _userInRoom.ServerID * 1000 + _userInRoom.RoomID;
            SendJoinRoom(roomId);
        }
        else
        {
            SanGongTabController.Instance.Goto(EScene.SanGongHome);
        }

        // 回调给再连接游戏服务器界面中的委托
        if (_onGameServerLoginFinishEvent != null)
        {
            _onGameServerLoginFinishEvent.Invoke();
        }
    }

    public void OnGameServerUserUnLoginResponse(GameServerUserUnLoginResponse resp)
    {
        // 回调给在维护界面中的委托
        if (_onGameServerUserUnLoginEvent != null)
        {
            _onGameServerUserUnLoginEvent.Invoke(resp);
        }
    }
}
