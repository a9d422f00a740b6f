/*
 * Extends BattleManager with SanGong sends and handlers. The bm parameter only makes each method
 * callable on a BattleManager and is never read. Senders build a SanGongGame request and pass it
 * to SocketService with a SanGongGameCmd id; three of them share CMD_BATTLE_SANGONG_OPERATOR_REQ
 * and differ only in the operator value. Handlers that carry a result code show an "error: <code>"
 * toast and hide the waiting indicator on failure, and otherwise forward the message to
 * SanGongModelManager. Pushes without a result check go to the model directly, and no failure here
 * is logged.
 */
using VelbeRo.Protobuf;
using SanGongGame;
using UnityEngine;

/// <summary>
/// Static and non-generic, as C# requires for a class that declares extension methods.
/// </summary>
public static class BattleManagerExSanGong
{
    public static void OnSanGongGameStatusSelect(this BattleManager bm, SanGongGameStatusSelectResponse resp)
    {
        if (resp.result != SanGongCmdResult.SanGong_RESULT_OK)
        {
            SingletonMonoBehavior<UIController>.Instance.ShowToast("error: " + resp.result, EToast.Up);
            SingletonMonoBehavior<UIController>.Instance.HideWaiting();
            return;
        }
        // Only an OK reply reaches the model, so SanGongModelManager never sees a failed status
        // select.
        SingletonMonoBehavior<SanGongModelManager>.Instance.OnSanGongGameStatusSelect(resp);
    }
    /// <summary>
    /// Sends OPEN_PAI through the shared operator command. OnSanGongOperator below is the method
    /// that takes the SanGongOperatorResponse type.
    /// </summary>
    public static void SendSanGongOpenCard(this BattleManager bm)
    {
        SanGongGame.SanGongOperatorRequest req = new SanGongGame.SanGongOperatorRequest();
        req.sanGongOperator = SanGongGame.enSanGongOperator.OPEN_PAI;
        SocketService.Instance.SendMessageToGameServer((ushort)SanGongGameCmd.CMD_BATTLE_SANGONG_OPERATOR_REQ, req);
    }

    public static void OnSanGongOperator(this BattleManager bm, SanGongOperatorResponse resp)
    {
        if (resp.result != SanGongCmdResult.SanGong_RESULT_OK)
        {
            SingletonMonoBehavior<UIController>.Instance.ShowToast("error: " + resp.result, EToast.Up);
            SingletonMonoBehavior<UIController>.Instance.HideWaiting();
            return;
        }
        SanGongModelManager.Instance.OnSanGongOperator(resp);
    }


    /// <summary>
    /// Starts the cuo action; SendSanGongCuoCardFinish sends the matching finish operator.
    /// </summary>
    public static void SendSanGongCuoCard(this BattleManager bm)
    {
        SanGongGame.SanGongOperatorRequest req = new SanGongGame.SanGongOperatorRequest();
        req.sanGongOperator = SanGongGame.enSanGongOperator.SANGONG_CUO_PAI;
        SocketService.Instance.SendMessageToGameServer((ushort)SanGongGameCmd.CMD_BATTLE_SANGONG_OPERATOR_REQ, req);
    }

    public static void SendSanGongCuoCardFinish(this BattleManager bm)
    {
        SanGongGame.SanGongOperatorRequest req = new SanGongGame.SanGongOperatorRequest();
        req.sanGongOperator = SanGongGame.enSanGongOperator.SANGONG_CUO_PAI_FINISH;
        SocketService.Instance.SendMessageToGameServer((ushort)SanGongGameCmd.CMD_BATTLE_SANGONG_OPERATOR_REQ, req);
    }


    /// <summary>
    /// The chosen enMuShiOperator goes in enMuShiSelect under its own command,
    /// CMD_BATTLE_MUSHI_OPERATOR_REQ, not the shared operator command.
    /// </summary>
    public static void SendMuShiOperator(this BattleManager bm, SanGongGame.enMuShiOperator opt)
    {
        SanGongGame.MuShiOperatorRequest req = new SanGongGame.MuShiOperatorRequest();
        req.enMuShiSelect = opt;
        SocketService.Instance.SendMessageToGameServer((ushort)SanGongGameCmd.CMD_BATTLE_MUSHI_OPERATOR_REQ, req);

    }

    public static void OnMuShiOperatorResp(this BattleManager bm, SanGongGame.MuShiOperatorResponse resp)
    {

        if (resp.result != SanGongCmdResult.SanGong_RESULT_OK)
        {
            SingletonMonoBehavior<UIController>.Instance.ShowToast("error: " + resp.result, EToast.Up);
            SingletonMonoBehavior<UIController>.Instance.HideWaiting();
            return;
        }
        SanGongModelManager.Instance.OnMuShiOperator(resp);
    }

    /// <summary>
    /// Forwarded without a result check, unlike OnMuShiOperatorResp.
    /// </summary>
    public static void OnMuShiAllAddScoreFinishPush(this BattleManager bm, SanGongGame.MushiAllAddScoreFinishPush push)
    {
        SanGongModelManager.Instance.OnMushiAllAddScoreFinishPush(push);
    }

    public static void SendSanGongAddScore(this BattleManager bm, SanGongGame.enAddScoreNumber addScore)
    {
        // The SanGongGame-qualified type keeps this separate from the PlayerAddScoreRequest that
        // BattleManager.SendOxAddScore builds, although both use a command named
        // CMD_BATTLE_USER_ADDSCORE_REQ.
        SanGongGame.PlayerAddScoreRequest req = new SanGongGame.PlayerAddScoreRequest();
        req.addScore = addScore;
        SocketService.Instance.SendMessageToGameServer((ushort)SanGongGameCmd.CMD_BATTLE_USER_ADDSCORE_REQ, req);

    }


    /// <summary>
    /// Round over and room over take the same SanGongBattleRoundOverResponse type and differ only
    /// in the model method they call: OnSanGongBattleRoundOver or OnSanGongRoomOver.
    /// </summary>
    public static void OnSanGongBattleRoundOverPush(this BattleManager bm, SanGongGame.SanGongBattleRoundOverResponse resp)
    {
        SanGongModelManager.Instance.OnSanGongBattleRoundOver(resp);
    }

    public static void OnSanGongBattleRoomOverPush(this BattleManager bm, SanGongGame.SanGongBattleRoundOverResponse resp)
    {
        SanGongModelManager.Instance.OnSanGongRoomOver(resp);
    }

    public static void OnSanGongBattleStartPush(this BattleManager bm, SanGongGame.SanGongBattleStartResponse resp)
    {
        SanGongModelManager.Instance.OnSanGongBattleStart(resp);
    }


    /// <summary>
    /// The response and the push have the same type, check and target, so the model handles both
    /// through OnSanGongBattleReady.
    /// </summary>
    public static void OnSanGongBattleReadyResp(this BattleManager bm, SanGongGame.SanGongBattleReadyResponse resp)
    {
        if (resp.result != SanGongCmdResult.SanGong_RESULT_OK)
        {
            SingletonMonoBehavior<UIController>.Instance.ShowToast("error: " + resp.result, EToast.Up);
            SingletonMonoBehavior<UIController>.Instance.HideWaiting();
            return;
        }
        SanGongModelManager.Instance.OnSanGongBattleReady(resp);
    }

    public static void OnSanGongBattleReadyPush(this BattleManager bm, SanGongGame.SanGongBattleReadyResponse resp)
    {
        if (resp.result != SanGongCmdResult.SanGong_RESULT_OK)
        {
            SingletonMonoBehavior<UIController>.Instance.ShowToast("error: " + resp.result, EToast.Up);
            SingletonMonoBehavior<UIController>.Instance.HideWaiting();
            return;
        }
        SanGongModelManager.Instance.OnSanGongBattleReady(resp);
    }

    public static void OnSanGongAddScoreResp(this BattleManager bm, SanGongGame.PlayerAddScoreResponse resp)
    {
        if (resp.result != SanGongCmdResult.SanGong_RESULT_OK)
        {
            SingletonMonoBehavior<UIController>.Instance.ShowToast("error: " + resp.result, EToast.Up);
            SingletonMonoBehavior<UIController>.Instance.HideWaiting();
            return;
        }
        SanGongModelManager.Instance.OnSanGongAddScoreResp(resp);
    }

    /// <summary>
    /// OtherPlayerAddScorePush has no result check here and goes straight to the model, while
    /// OnSanGongAddScoreResp filters on the result first.
    /// </summary>
    public static void OnSanGongOtherAddScore(this BattleManager bm, SanGongGame.OtherPlayerAddScorePush resp)
    {
        SanGongModelManager.Instance.OnSanGongOtherAddScore(resp);
    }
}
