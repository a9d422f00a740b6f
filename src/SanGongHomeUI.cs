/*
 * Shows the lobby: the diamond balance and buttons that open the share, join-room and create-room
 * dialogs. Creating a room first requests the room configuration from the game server. When no
 * connection exists it connects first and sends the request after login, using the _isCreateRoom
 * flag. RoomManager.CreateConfigEvent delivers the price table and opens the create-room dialog.
 * Platform treasure pushes update the stored diamond and gold totals and the diamond label.
 */
using VelbeRo.Protobuf;
using ProtoBuf;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// 在大厅界面
/// </summary>
public class SanGongHomeUI : UIViewController
{
    /// <summary>
    /// 分享界面
    /// </summary>
    [SerializeField]
    private ShareUI _shareUI;

    /// <summary>
    /// 创建房间界面
    /// </summary>
    [SerializeField]
    private SanGongCreateRoomUI _sanGongCreateRoomUI;

    /// <summary>
    /// 加入房间界面
    /// </summary>
    [SerializeField]
    private JoinRoomUI _joinRoomUI;

    /// <summary>
    /// 当前钻石剩余量
    /// </summary>
    [SerializeField]
    private GameObject _diamondObj;

    /// <summary>
    /// 当前钻石剩余量
    /// </summary>
    [SerializeField]
    private Text _diamondText;

    /// <summary>
    /// Shown under the same check status as the diamond display.
    /// </summary>
    [SerializeField]
    private GameObject _betaObj;

    /// <summary>
    /// 是否正在创建房间
    /// </summary>
    private bool _isCreateRoom = false;

    //**************************************************************************

    /// <summary>
    /// 开始
    /// </summary>
    private void Start()
    {
        _diamondObj.SetActive(UserManager.Instance.CheckStatus);
        _betaObj.SetActive(UserManager.Instance.CheckStatus);

        _diamondText.text = GlobalData.myModel.Diamond.ToString();

        RoomManager.Instance.CreateConfigEvent += OnRMConfig;
        UserManager.Instance.OnGameServerLoginFinishEvent += OnUMGameServerLoginFinishEvent;
    }

    /// <summary>
    /// Runs when the room configuration arrives and passes the round price table to the create-room
    /// dialog.
    /// </summary>
    private void OnRMConfig(RoundDiamond[] infos)
    {
        _sanGongCreateRoomUI.Open(infos);
    }

    private void OnUMGameServerLoginFinishEvent()
    {
        // Only OnCreateRoomClick sets this flag, and only when no game server connection exists,
        // so a login after any other connect sends nothing. It is cleared before sending so a
        // later login does not resend.
        if (_isCreateRoom)
        {
            _isCreateRoom = false;

            RoomCreateConfigRequest request = new RoomCreateConfigRequest();
            // Uses the same game kind ID as the direct request in OnCreateRoomClick.
            request.gameKindID = 184;
            SocketService.Instance.SendMessageToGameServer((ushort)PlatformCmd.CMD_ROOM_CREATE_CONFIG_REQ, request);
        }
    }

    /// <summary>
    /// 点击 + 按钮
    /// </summary>
    public void OnAddDiamondClick()
    {
        // Shows the agency alert only when the check status is on. Otherwise the click does
        // nothing.
        if (UserManager.Instance.CheckStatus)
        {
            UIController.Instance.Alert(UserManager.Instance.Agency);
        }
    }

    /// <summary>
    /// 点击加入房间按钮
    /// </summary>
    public void OnAddRoomClick()
    {
        _joinRoomUI.Open();
    }

    /// <summary>
    /// 点击创成房间按钮
    /// </summary>
    public void OnCreateRoomClick()
    {
        if (UserManager.Instance.IsGameServerConnected())
        {
            UIController.Instance.ShowWaiting("正在请求房间配置");

            RoomCreateConfigRequest request = new RoomCreateConfigRequest();
            request.gameKindID = 184;
            SocketService.Instance.SendMessageToGameServer((ushort)PlatformCmd.CMD_ROOM_CREATE_CONFIG_REQ, request);
        }
        else
        {
            _isCreateRoom = true;

            UIController.Instance.ShowWaiting("正在请求房间配置");
            UserManager.Instance.ConnectToGameServer();
        }
    }

    /// <summary>
    /// 点击分享按钮
    /// </summary>
    public void OnShowShareClick()
    {
        _shareUI.Open();
    }

    /// <summary>
    /// 大厅游戏
    /// </summary>
    public override void OnPlatformSocketData(ushort cmd, IExtensible body)
    {
        if (cmd == (ushort)PlatformCmd.CMD_PLAYER_TREASURE_CHANGE_PUSH)
        {
            PlayerTreasureChangePush push = body as PlayerTreasureChangePush;
            // A negative delta is reported as a purchase of its absolute size, so -3 sends 3.
            // Positive deltas are not reported.
            if (push.deltaDiamond < 0)
            {
                StatisticalSDK.SendPurchase(push.deltaDiamond * (-1));
            }
            // The local model takes the server's absolute totals rather than adding the delta.
            GlobalData.myModel.Diamond = (int)push.currentDiamond;
            GlobalData.myModel.Gold = (int)push.currentGold;
            _diamondText.text = GlobalData.myModel.Diamond.ToString();
        }
    }

    /// <summary>
    /// 牌局游戏
    /// </summary>
    public override void OnGameSocketData(ushort cmd, IExtensible body)
    {
    }
}
