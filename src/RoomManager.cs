/*
 * Sends room requests to the game server and handles the room responses and pushes that come back.
 * Each Send method builds a request and posts it through SocketService; some first show a waiting
 * indicator, which a later handler hides. Room creation takes two round trips. SendCreateRoom
 * leads to OnCreateRoomResp, which caches the response and sends a SanGong set-config request
 * built from SanGongConfig; OnSanGongRoomSetConfigResp then hands the cached response to
 * SanGongModelManager. Handlers for the other game types only hide the waiting indicator, and on
 * failure they clear the cache. UI code subscribes through three callback properties.
 */
using System;
using BeardGame;
using GodGame;
using VelbeRo.Protobuf;
using OxGame;
using Runner;
using SanGongGame;
using UnityEngine;
using RoundDiamond = VelbeRo.Protobuf.RoundDiamond;

/// <summary>
/// Lives as a persistent singleton, so the socket layer can reach the same handlers in every scene.
/// </summary>
public class RoomManager : SingletonMonoBehavior<RoomManager>
{
    /// <summary>
    /// Invoked by OnRoomCreateConfigResp with the round/diamond options from the server; null means
    /// no listener.
    /// </summary>
    private Action<RoundDiamond[]> _createConfigEvent;
    /// <summary>
    /// Set only by a successful OnCreateRoomResp and read by OnSanGongRoomSetConfigResp. It is set
    /// to null when any game's set-config response fails, but it is left in place after a success.
    /// </summary>
    private RoomCreateResponse _roomCreatePespCache;
    /// <summary>
    /// Assigned in Start, not Awake, so it is available only once Start has run.
    /// </summary>
    private ILog _log;
    /// <summary>
    /// Called with false after a failed join, once the UI has been notified. Called with true after
    /// SanGongModelManager has taken the join response.
    /// </summary>
    private Action<bool> _joinRoomEvent;

    /// <summary>
    /// Fired only after SanGongModelManager has applied a scene-info push, so subscribers read the
    /// updated model.
    /// </summary>
    private Action _onSanGongRoomSceneInfoPushEvent;


    #region MonoBehavior

    protected override void Awake()
    {
        // Keeps this object alive across scene loads so pending server replies still reach a live
        // handler.
        DontDestroyOnLoad(this);
    }

    void Start()
    {
        _log = OneLog.GetMultiLog<RoomManager>();
    }

    #endregion

    #region property

    public Action<RoundDiamond[]> CreateConfigEvent
    {
        get { return _createConfigEvent; }
        set { _createConfigEvent = value; }
    }

    public Action<bool> JoinRoomEvent
    {
        get { return _joinRoomEvent; }
        set { _joinRoomEvent = value; }
    }

    public Action OnSanGongRoomSceneInfoPushEvent
    {
        get { return _onSanGongRoomSceneInfoPushEvent; }
        set { _onSanGongRoomSceneInfoPushEvent = value; }
    }

    #endregion

    #region Send

    /// <summary>
    /// No waiting indicator is shown here, so no later HideWaiting is tied to this request.
    /// </summary>
    public void SendStartReadyRoom()
    {
        StartReadyGameRequest req = new StartReadyGameRequest();
        SingletonMonoBehavior<SocketService>.Instance.SendMessageToGameServer((ushort)PlatformCmd.CMD_ROOM_START_READY_REQ, req);
    }

    /// <summary>
    /// The waiting indicator is shown before sending so the UI is blocked while the server looks
    /// for a match.
    /// </summary>
    public void SendQuickRoom()
    {
        SingletonMonoBehavior<UIController>.Instance.ShowWaiting("正在寻找旗鼓相当的对手");

        RoomQuickRequest req = new RoomQuickRequest();
        SingletonMonoBehavior<SocketService>.Instance.SendMessageToGameServer((ushort)PlatformCmd.CMD_ROOM_QUICK_REQ, req);
    }

    public void SendLeaveRoom()
    {
        RoomLeaveRequest req = new RoomLeaveRequest();
        SingletonMonoBehavior<SocketService>.Instance.SendMessageToGameServer((ushort)PlatformCmd.CMD_ROOM_LEAVE_REQ, req);
    }

    /// <summary>
    /// Only shows the waiting indicator; OnRoomCreateConfigResp is the handler that hides it.
    /// </summary>
    public void SendRoomCreateConfigGet()
    {
        SingletonMonoBehavior<UIController>.Instance.ShowWaiting("正在请求房间配置");
    }

    public void SendCreateRoom()
    {
        SingletonMonoBehavior<UIController>.Instance.ShowWaiting("正在创建房间");

        RoomCreateRequest req = new RoomCreateRequest();
        // The round count is read from GlobalSetting.maxRound at send time, so set it before
        // calling.
        req.round = GlobalSetting.maxRound;
        SingletonMonoBehavior<SocketService>.Instance.SendMessageToGameServer((ushort)PlatformCmd.CMD_ROOM_CREATE_REQ, req);
    }

    /// <summary>
    /// This and the next three methods send empty dissolve-family requests. Their replies arrive at
    /// OnRoomDissolve, OnRoomDissolveAgree, OnRoomDissolveReject and OnRoomDissolveCancel.
    /// </summary>
    public void SendDisbandRoom()
    {
        RoomDissolveRequest req = new RoomDissolveRequest();
        SingletonMonoBehavior<SocketService>.Instance.SendMessageToGameServer((ushort)PlatformCmd.CMD_ROOM_DISSOLVE_REQ, req);
    }

    public void SendAgreeDisbandRoom()
    {
        RoomDissolveAgreeRequest req = new RoomDissolveAgreeRequest();
        SingletonMonoBehavior<SocketService>.Instance.SendMessageToGameServer((ushort)PlatformCmd.CMD_ROOM_DISSOLVE_AGREE_REQ, req);
    }

    public void SendCancelDisbandRoom()
    {
        CancelDissolveRoomRequest req = new CancelDissolveRoomRequest();
        SingletonMonoBehavior<SocketService>.Instance.SendMessageToGameServer((ushort)PlatformCmd.CMD_ROOM_CANCEL_DISSOLVE_REQ, req);
    }

    public void SendRefuseDisbandRoom()
    {
        RoomDissolveRejectRequest req = new RoomDissolveRejectRequest();
        SingletonMonoBehavior<SocketService>.Instance.SendMessageToGameServer((ushort)PlatformCmd.CMD_ROOM_DISSOLVE_REJECT_REQ, req);
    }

    #endregion

    #region Receive

    #region 跑胡子

    /// <summary>
    /// On a non-OK result it logs the error, drops the cached create response and hides the waiting
    /// indicator. On OK it only hides the indicator and does not use the cache.
    /// </summary>
    public void OnRunnerRoomSetConfigResp(RunnerRoomSetConfigResponse resp)
    {
        if (resp.result != RunnerCmdResult.RUNNER_RESULT_OK)
        {
            _log.Error(resp.result);
            _roomCreatePespCache = null;
            SingletonMonoBehavior<UIController>.Instance.HideWaiting();
            return;
        }

        SingletonMonoBehavior<UIController>.Instance.HideWaiting();
    }

    /// <summary>
    /// Only ends the waiting state; the scene data is not read here.
    /// </summary>
    public void OnRunnerRoomSceneInfoPush(RunnerGameSceneInfo resp)
    {
        SingletonMonoBehavior<UIController>.Instance.HideWaiting();
    }

    /// <summary>
    /// Status pushes for this game are accepted and ignored.
    /// </summary>
    public void OnRunnerGameStatusPush(RunnerGameStatusPush push)
    {
    }

    #endregion

    #region 斗地主

    /// <summary>
    /// Same pattern as the Runner set-config handler, checked against GodCmdResult.
    /// </summary>
    public void OnGodRoomSetConfigResp(GodGame.RoomSetConfigResponse resp)
    {
        if (resp.result != GodCmdResult.GOD_RESULT_OK)
        {
            _log.Error(resp.result);
            _roomCreatePespCache = null;
            SingletonMonoBehavior<UIController>.Instance.HideWaiting();
            return;
        }

        SingletonMonoBehavior<UIController>.Instance.HideWaiting();
    }

    public void OnGodRoomSceneInfoPush(GodGameSceneInfo resp)
    {
        SingletonMonoBehavior<UIController>.Instance.HideWaiting();
    }

    public void OnGodGameStatusPush(GodGameStatusPush push)
    {
    }

    #endregion

    #region 胡子棋

    /// <summary>
    /// Same pattern as the Runner set-config handler, checked against BeardCmdResult.
    /// </summary>
    public void OnBeardRoomSetConfigResp(BeardGame.RoomSetConfigResponse resp)
    {
        if (resp.result != BeardCmdResult.BEARD_RESULT_OK)
        {
            _log.Error(resp.result);
            _roomCreatePespCache = null;
            SingletonMonoBehavior<UIController>.Instance.HideWaiting();
            return;
        }

        SingletonMonoBehavior<UIController>.Instance.HideWaiting();
    }

    public void OnBeardRoomSceneInfoPush(BeardGameSceneInfo resp)
    {
        SingletonMonoBehavior<UIController>.Instance.HideWaiting();
    }

    public void OnBeardGameStatusPush(BeardGameStatusPush push)
    {
    }

    #endregion

    #region 斗牛

    /// <summary>
    /// Same pattern as the Runner set-config handler, checked against OxCmdResult.
    /// </summary>
    public void OnOxRoomSetConfigResp(OxGame.RoomSetConfigResponse resp)
    {
        if (resp.result != OxCmdResult.OX_RESULT_OK)
        {
            _log.Error(resp.result);
            _roomCreatePespCache = null;
            SingletonMonoBehavior<UIController>.Instance.HideWaiting();
            return;
        }

        SingletonMonoBehavior<UIController>.Instance.HideWaiting();
    }

    public void OnOxRoomSceneInfoPush(OxGameSceneInfo resp)
    {
        SingletonMonoBehavior<UIController>.Instance.HideWaiting();
    }

    public void OnOxGameStatusPush(OxGameStatusPush push)
    {
    }

    #endregion

    #region 三公/幕拾

    /// <summary>
    /// Second step of room creation. On OK, the response cached by OnCreateRoomResp is passed to
    /// SanGongModelManager before the waiting indicator is hidden.
    /// </summary>
    public void OnSanGongRoomSetConfigResp(SanGongGame.RoomSetConfigResponse resp)
    {
        if (resp.result != SanGongCmdResult.SanGong_RESULT_OK)
        {
            _log.Error(resp.result);
            _roomCreatePespCache = null;
            SingletonMonoBehavior<UIController>.Instance.HideWaiting();
            return;
        }

        SingletonMonoBehavior<SanGongModelManager>.Instance.OnCreateSanGongRoom(_roomCreatePespCache);
        SingletonMonoBehavior<UIController>.Instance.HideWaiting();
    }

    /// <summary>
    /// The order matters. The waiting state ends first, then the model is updated, and only then
    /// are subscribers notified.
    /// </summary>
    public void OnSanGongRoomSceneInfoPush(SanGongGameSceneInfo resp)
    {
        SingletonMonoBehavior<UIController>.Instance.HideWaiting();
        SingletonMonoBehavior<SanGongModelManager>.Instance.OnSanGongRoomSceneInfoPush(resp);

        if (_onSanGongRoomSceneInfoPushEvent != null)
        {
            _onSanGongRoomSceneInfoPushEvent();
        }
    }

    /// <summary>
    /// Forwards the push unchanged; this class keeps no game status of its own.
    /// </summary>
    public void OnSanGongGameStatusPush(SanGongGameStatusPush push)
    {
        SingletonMonoBehavior<SanGongModelManager>.Instance.OnSanGongGameStatusPush(push);
    }

    #endregion

    #region VelbeRo

    /// <summary>
    /// Turns the repeated roundDiamond field into an array for the listener. The waiting indicator
    /// is hidden even when no listener is set.
    /// </summary>
    public void OnRoomCreateConfigResp(RoomCreateConfigResponse resp)
    {
        if (_createConfigEvent != null)
        {
            _createConfigEvent(resp.roundDiamond.ToArray());
        }

        SingletonMonoBehavior<UIController>.Instance.HideWaiting();
    }

    /// <summary>
    /// On failure, the not-enough-diamond and upgrade results get alerts, and any other result
    /// shows a toast with errorMsg; all of them then hide the waiting indicator. On success the
    /// indicator stays up, because the set-config request below must finish first.
    /// </summary>
    public void OnCreateRoomResp(RoomCreateResponse resp)
    {
        if (resp.result != PlatformResult.PLATFORM_RESULT_OK)
        {
            _log.Error(resp.result);

            if (resp.result == PlatformResult.PLATFORM_RESULT_NOT_ENOUGH_DIAMOND)
            {
                SingletonMonoBehavior<UIController>.Instance.Alert("公仔不足", null, EAlert.Ok, null);
            }
            else if (resp.result == PlatformResult.PLATFORM_RESULT_UPGRADE)
            {
                SingletonMonoBehavior<UIController>.Instance.Alert("服务器正在维护，请稍后再试", null, EAlert.Ok, null);
            }
            else
            {
                SingletonMonoBehavior<UIController>.Instance.ShowToast("error: " + resp.errorMsg, EToast.Up);
            }

            SingletonMonoBehavior<UIController>.Instance.HideWaiting();
            return;
        }

        // Must be stored before the request is sent, because OnSanGongRoomSetConfigResp reads it
        // when the reply arrives.
        _roomCreatePespCache = resp;

        SanGongGame.RoomSetConfigRequest req = new SanGongGame.RoomSetConfigRequest();
        SanGongGame.GameConfigInfo info = new SanGongGame.GameConfigInfo();
        info.gameType = SanGongConfig.SanGongGameType;
        // SANGONG_TYPE takes the SanGong playing method and multiple. Any other type takes the
        // MuShi values and also sets ghost, which the SanGong branch leaves unset.
        if (info.gameType == SanGongGame.enGameType.SANGONG_TYPE)
        {
            info.playingMethod = SanGongConfig.SanGongPlayingMethod;
            info.multiple = SanGongConfig.SanGongMultiple;
        }
        else
        {
            info.playingMethod = SanGongConfig.MuShiPlayingMethod;
            info.multiple = SanGongConfig.MuShiMultiple;
            info.ghost = SanGongConfig.MuShiGhost;
        }
        req.gameConfigInfo = info;
        SingletonMonoBehavior<SocketService>.Instance.SendMessageToGameServer((ushort)SanGongGameCmd.CMD_ROOM_SET_CONFIG_REQUEST_REQ, req);
    }

    /// <summary>
    /// On failure, four known results get their own alerts and anything else shows a toast with
    /// errorMsg. The waiting indicator is then hidden and the listener receives false. The success
    /// path does not hide the indicator here.
    /// </summary>
    public void OnJoinRoomResp(RoomJoinResponse resp)
    {
        if (resp.result != PlatformResult.PLATFORM_RESULT_OK)
        {
            _log.Error(resp.result);

            if (resp.result == PlatformResult.PLATFORM_RESULT_ROOM_NOT_EXISTED)
            {
                SingletonMonoBehavior<UIController>.Instance.Alert("房间不存在！", null, EAlert.Ok, null);
            }
            else if (resp.result == PlatformResult.PLATFORM_RESULT_ROOM_FULLNESS)
            {
                SingletonMonoBehavior<UIController>.Instance.Alert("房间满了！", null, EAlert.Ok, null);
            }
            else if (resp.result == PlatformResult.PLATFORM_RESULT_ROOM_OVERFLOW)
            {
                SingletonMonoBehavior<UIController>.Instance.Alert("服务器繁忙，请稍后加入！", null, EAlert.Ok, null);
            }
            else if (resp.result == PlatformResult.PLATFORM_RESULT_ROOM_IS_STARTED)
            {
                SingletonMonoBehavior<UIController>.Instance.Alert("游戏已经开始！", null, EAlert.Ok, null);
            }
            else
            {
                SingletonMonoBehavior<UIController>.Instance.ShowToast("error: " + resp.errorMsg, EToast.Up);
            }

            SingletonMonoBehavior<UIController>.Instance.HideWaiting();

            if (_joinRoomEvent != null)
            {
                _joinRoomEvent(false);
            }
            return;
        }

        SingletonMonoBehavior<SanGongModelManager>.Instance.OnJoinSanGongRoomResp(resp);

        if (_joinRoomEvent != null)
        {
            _joinRoomEvent(true);
        }
    }

    /// <summary>
    /// Another player's arrival is passed straight to SanGongModelManager.
    /// </summary>
    public void OnOtherJoinRoomPush(OtherPlayerJoinRoom resp)
    {
        SingletonMonoBehavior<SanGongModelManager>.Instance.OnJoinSanGongRoomPush(resp);
    }

    /// <summary>
    /// ROOM_NOT_EXISTED means the room is already gone, so the player is sent to the SanGong home
    /// scene instead of seeing an error. Other failures show the numeric result, not errorMsg.
    /// </summary>
    public void OnRoomLeaveResp(RoomLeaveResponse resp)
    {
        if (resp.result != PlatformResult.PLATFORM_RESULT_OK)
        {
            _log.Error(resp.result);
            if (resp.result == PlatformResult.PLATFORM_RESULT_ROOM_NOT_EXISTED)
            {
                SingletonMonoBehavior<SanGongTabController>.Instance.Goto(EScene.SanGongHome);
            }
            else
            {
                SingletonMonoBehavior<UIController>.Instance.ShowToast("error: " + resp.result, EToast.Up);
            }

            SingletonMonoBehavior<UIController>.Instance.HideWaiting();
            return;
        }

        SingletonMonoBehavior<SanGongModelManager>.Instance.OnLeaveSanGongRoom(resp);
    }

    /// <summary>
    /// Uses the same response type and model method as the player's own leave, but every failure
    /// code shows a toast.
    /// </summary>
    public void OnRoomLeavePush(RoomLeaveResponse resp)
    {
        if (resp.result != PlatformResult.PLATFORM_RESULT_OK)
        {
            _log.Error(resp.result);
            SingletonMonoBehavior<UIController>.Instance.ShowToast("error: " + resp.result, EToast.Up);
            SingletonMonoBehavior<UIController>.Instance.HideWaiting();
            return;
        }

        SingletonMonoBehavior<SanGongModelManager>.Instance.OnLeaveSanGongRoom(resp);
    }

    /// <summary>
    /// Failures show a toast and hide the waiting indicator. On success, SanGongModelManager is
    /// told the room was dissolved.
    /// </summary>
    public void OnRoomDissolve(RoomDissolveResponse resp)
    {
        if (resp.result != PlatformResult.PLATFORM_RESULT_OK)
        {
            _log.Error(resp.result);
            SingletonMonoBehavior<UIController>.Instance.ShowToast("error: " + resp.result, EToast.Up);
            SingletonMonoBehavior<UIController>.Instance.HideWaiting();
            return;
        }

        SingletonMonoBehavior<SanGongModelManager>.Instance.OnDisbandSanGongRoom(resp);
    }

    /// <summary>
    /// Vote results are forwarded without checking a result code.
    /// </summary>
    public void OnRoomDissolveAgree(RoomDissolveAgreeResponse resp)
    {
        SingletonMonoBehavior<SanGongModelManager>.Instance.OnDisbandSanGongRoomAgree(resp);
    }

    /// <summary>
    /// 拒绝解散房间
    /// </summary>
    /// <param name="resp"></param>
    public void OnRoomDissolveReject(RoomDissolveRejectResponse resp)
    {
        SingletonMonoBehavior<SanGongModelManager>.Instance.OnDisbandSanGongRoomRefuse(resp);
    }

    /// <summary>
    /// Forwarded without checking a result code, like the agree and reject replies.
    /// </summary>
    public void OnRoomDissolveCancel(CancelDissolveRoomResponse resp)
    {
        SingletonMonoBehavior<SanGongModelManager>.Instance.OnDisbandSanGongRoomCancel(resp);
    }

    /// <summary>
    /// 玩家状态通知
    /// </summary>
    /// <param name="resp"></param>
    public void OnPlayerStatusPush(PlayerStatusResponse resp)
    {
        SingletonMonoBehavior<SanGongModelManager>.Instance.OnSanGongPlayerStatusPush(resp);
    }

    #endregion

    #endregion
}
