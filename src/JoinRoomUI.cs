/*
 * Collects a room number one digit per button press into a row of text slots and joins that room
 * once every slot is filled. _roomId doubles as the pending-join marker. While it is non-zero, the
 * login-finished and unlogin handlers carry the join forward: join directly, or log out of another
 * server, reconnect, then join. A refused connection, a failed join or the arriving room scene
 * clears it. The waiting indicator shown at submission is hidden here only when the logout fails.
 */
using UnityEngine;
using UnityEngine.UI;

using VelbeRo.Protobuf;

public class JoinRoomUI : Dialog
{
    [SerializeField] private Text[] _roomIdTexts;

    /// <summary>
    /// Room being joined; 0 means no join is pending, so the server event handlers ignore their
    /// events.
    /// </summary>
    private uint _roomId = 0;

    /// <summary>
    /// Index of the last filled slot, or -1 when empty; the next digit goes into slot _digitNum +
    /// 1.
    /// </summary>
    private int _digitNum = -1;

    void Start ()
    {
        for (int i = 0; i < _roomIdTexts.Length; i++)
        {
            _roomIdTexts[i].text = string.Empty;
        }

        UserManager userManager = SingletonMonoBehavior<UserManager>.Instance;
        userManager.OnGameServerLoginFinishEvent += OnUMGameServerLoginFinishEvent;
        userManager.OnGameServerUserUnLoginEvent += OnUMGameServerUserUnLoginEvent;

        RoomManager roomManager = SingletonMonoBehavior<RoomManager>.Instance;
        roomManager.JoinRoomEvent += OnJoinRoomEvent;
        roomManager.OnSanGongRoomSceneInfoPushEvent += OnRMSanGongRoomSceneInfoPushEvent;
    }

    public override void Open()
    {
        OnResetClick();

        base.Open();
    }

    public void OnNumberClick(string number)
    {
        if (_digitNum >= _roomIdTexts.Length - 1)
        {
            return;
        }

        _roomIdTexts[++_digitNum].text = number;

        if (_digitNum == (_roomIdTexts.Length - 1))
        {
            // Slots are concatenated in order, so digits 4, 0, 2 in three slots give "402" and
            // room 402. Each number must be a digit string, since uint.Parse throws on anything
            // else.
            string roomId = string.Empty;
            for (int i = 0; i < _roomIdTexts.Length; i++)
            {
                roomId += _roomIdTexts[i].text;
            }

            _roomId = uint.Parse(roomId);

            SingletonMonoBehavior<UIController>.Instance.ShowWaiting("正在加入房间");
            // There are three cases. Already connected to this room's server: join now. Connected
            // to another server: log out first and continue in the unlogin handler. Not connected:
            // connect and continue in the login handler.
            if (SingletonMonoBehavior<UserManager>.Instance.IsGameServerConnected(_roomId))
            {
                SingletonMonoBehavior<UserManager>.Instance.SendJoinRoom(_roomId);
            }
            else if (SingletonMonoBehavior<UserManager>.Instance.IsGameServerConnected())
            {
                SingletonMonoBehavior<UserManager>.Instance.SendGameServerUserUnLogin();
            }
            else
            {
                if (!SingletonMonoBehavior<UserManager>.Instance.ConnectToGameServer(_roomId))
                {
                    OnResetClick();
                    _roomId = 0;
                }
            }
        }
    }

    public void OnResetClick()
    {
        for (int i = 0; i < _roomIdTexts.Length; i++)
        {
            _roomIdTexts[i].text = string.Empty;
        }

        _digitNum = -1;
    }

    public void OnDelelteClick()
    {
        if (_digitNum < 0)
        {
            return;
        }

        _roomIdTexts[_digitNum--].text = string.Empty;
    }

    public void OnCloseClick()
    {
        gameObject.SetActive(false);
    }

    /// <summary>
    /// Runs after a game-server login completes and sends the join only when this dialog started
    /// one.
    /// </summary>
    private void OnUMGameServerLoginFinishEvent()
    {
        if (_roomId <= 0)
        {
            return;
        }

        SingletonMonoBehavior<UserManager>.Instance.SendJoinRoom(_roomId);
    }

    private void OnUMGameServerUserUnLoginEvent(GameServerUserUnLoginResponse resp)
    {
        // A successful logout from the previous server continues the pending join by connecting to
        // the room's server.
        if (resp.result == PlatformResult.PLATFORM_RESULT_OK)
        {
            if (_roomId <= 0)
            {
                return;
            }

            if (!SingletonMonoBehavior<UserManager>.Instance.ConnectToGameServer(_roomId))
            {
                OnResetClick();
                _roomId = 0;
            }
        }
        else
        {
            SingletonMonoBehavior<UIController>.Instance.HideWaiting();
            SingletonMonoBehavior<UIController>.Instance.ShowToast("注销游戏失败", EToast.Center);
        }
    }

    private void OnJoinRoomEvent(bool success)
    {
        if (!success)
        {
            _roomId = 0;
            OnResetClick();
        }
    }

    /// <summary>
    /// Receiving the room scene data ends the join, so the pending room is cleared and the dialog
    /// closes.
    /// </summary>
    private void OnRMSanGongRoomSceneInfoPushEvent()
    {
        _roomId = 0;
        Close();
    }
}
