/*
 * Collects the client's battle traffic for several card games into one Unity singleton that
 * persists across scenes. Each send method builds a protobuf request, fills it from its arguments
 * and passes it to SocketService.Instance.SendMessageToGameServer with a command id. Nothing is
 * awaited, so replies arrive later through the On... handlers. Each game handler that checks a
 * result code handles failure the same way: it logs the code through _log, shows an "error:
 * <code>" toast, hides the waiting indicator and returns. Only the chat replies go further,
 * raising the delegates set through ExpressionEvent and WordEvent.
 */
using UnityEngine;
using VelbeRo.Protobuf;
using OxGame;
using BeardGame;
using GodGame;
using Runner;

/// <summary>
/// The SanGong members are added as extension methods in BattleManagerExSanGong, so they are called
/// on this instance as if they were its own.
/// </summary>
public class BattleManager : SingletonMonoBehavior<BattleManager>
{
    /// <summary>
    /// Stays null until a subscriber is assigned, which is why OnExpressionSend checks it before
    /// invoking.
    /// </summary>
    private System.Action<ulong, string> _expressionEvent;
    /// <summary>
    /// Read only by OnWordSend; it is also null until something is assigned through WordEvent.
    /// </summary>
    private System.Action<ulong, string> _wordEvent;
    /// <summary>
    /// Assigned in Awake, so any error path that logs would throw a NullReferenceException if a
    /// handler ran before Awake.
    /// </summary>
    ILog _log;

    public BattleManager()
    {

    }

    protected override void Awake()
    {
        _log = OneLog.GetMultiLog<BattleManager>();
        // Keeps this object, and every delegate stored on it, alive across scene loads.
        // Subscribers from an unloaded scene stay attached until they are removed.
        DontDestroyOnLoad(this);
    }
    /// <summary>
    /// The setter replaces the whole delegate. Assigning with = drops earlier subscribers, while +=
    /// reads the value, combines it and writes it back through get and set.
    /// </summary>
    public System.Action<ulong, string> ExpressionEvent
    {
        get
        {
            return _expressionEvent;
        }
        set
        {
            _expressionEvent = value;
        }
    }

    /// <summary>
    /// Replaces the delegate on set in the same way as ExpressionEvent.
    /// </summary>
    public System.Action<ulong, string> WordEvent
    {
        get
        {
            return _wordEvent;
        }
        set
        {
            _wordEvent = value;
        }
    }

    /// <summary>
    /// Only queues the request and does not wait for a reply. OnOxQiangZhuang is the method that
    /// takes the PlayerQiangZhuangResponse type.
    /// </summary>
    public void SendOxQiangZhuang(bool isQiang)
    {
        PlayerQiangZhuangRequest req = new PlayerQiangZhuangRequest();
        req.isQiang = isQiang;
        SocketService.Instance.SendMessageToGameServer((ushort)OxGameCmd.CMD_BATTLE_USER_QIANG_ZHUANG_REQ, req);
    }

    /// <summary>
    /// The enAddScoreNumber value is copied into the request as is, and no range check is done on
    /// the client.
    /// </summary>
    public void SendOxAddScore(enAddScoreNumber addScore)
    {
        PlayerAddScoreRequest req = new PlayerAddScoreRequest();
        req.addScore = addScore;
        SocketService.Instance.SendMessageToGameServer((ushort)OxGameCmd.CMD_BATTLE_USER_ADDSCORE_REQ, req);
    }

    public void SendOxOpenCard()
    {
        PlayerOpenCardRequest req = new PlayerOpenCardRequest();
        SocketService.Instance.SendMessageToGameServer((ushort)OxGameCmd.CMD_BATTLE_USER_OPEN_CARD_REQ, req);
    }

    public void SendBeardPlayerOperate(PlayerOperate operateValue, uint chiIndex = 0)
    {
        BeardPlayerOperateRequest req = new BeardPlayerOperateRequest();
        req.enOperateValue = operateValue;
        // chiCardHeapIndex is set only for CHI. For every other operation chiIndex is ignored and
        // the field keeps its default, so passing an index without CHI has no effect.
        if(req.enOperateValue == PlayerOperate.CHI)
        {
            req.chiCardHeapIndex = chiIndex;
        }
        // The command id is a numeric literal, not a cast enum member as in the Ox, God and Runner
        // senders.
        SocketService.Instance.SendMessageToGameServer(3310, req);
    }

    public void SelectGodGameStatus(bool isSelect)
    {
        GodGameStatusSelectRequest req = new GodGameStatusSelectRequest();
        req.bSelectRoomStatus = isSelect;
        SocketService.Instance.SendMessageToGameServer((ushort)GodGameCmd.CMD_BATTLE_STATUS_SELECT_REQ, req);
    }

    /// <summary>
    /// Overloads are picked by argument type: a single PbBeardCard goes out as a Beard discard, and
    /// the PokerCard[] overload below sends a Runner discard.
    /// </summary>
    public void SendDiscard(PbBeardCard card)
    {
        BeardGame.BeardBattleDiscardRequest req = new BeardBattleDiscardRequest();
        req.card = card;
        SocketService.Instance.SendMessageToGameServer(3280, req);
    }

    public void SendDiscard(VelbeRo.Protobuf.PokerCard[] cards)
    {
        Runner.RunnerBattleDiscardRequest req = new RunnerBattleDiscardRequest();
        // The array's elements are added to the request's cards in order, so an empty array sends
        // a discard with no cards.
        req.cards.AddRange(cards);
        SocketService.Instance.SendMessageToGameServer((ushort)RunnerGameCmd.CMD_BATTLE_DISCARD_REQ, req);
    }

    public void SendPass()
    {
        GodBattlePassRequest req = new GodBattlePassRequest();
        SocketService.Instance.SendMessageToGameServer((ushort)GodGameCmd.CMD_BATTLE_PASS_REQ, req);
    }

    public void SendReady()
    {
        // Although it sits beside the Ox, Beard, God and Runner senders, this builds a SanGong
        // ready request. The handlers that take SanGongBattleReadyResponse are in
        // BattleManagerExSanGong.
        SanGongGame.SanGongBattleReadyRequest req = new SanGongGame.SanGongBattleReadyRequest();
        SocketService.Instance.SendMessageToGameServer((ushort)SanGongGame.SanGongGameCmd.CMD_BATTLE_READY_REQ, req);
    }
public void SendExpression(string expression)
    {
        // The expression string is sent unchanged. OnExpressionSend takes the matching
        // ExpressionSendResponse.
        ExpressionSendRequest req = new ExpressionSendRequest();
        req.expression = expression;
        SocketService.Instance.SendMessageToGameServer((ushort)PlatformCmd.CMD_EXPRESSION_SEND_REQ, req);
    }

    public void SendWord(string word)
    {
        WordSendRequest req = new WordSendRequest();
        req.word = word;
        SocketService.Instance.SendMessageToGameServer((ushort)PlatformCmd.CMD_WORD_SEND_REQ, req);
    }
    //牛牛游戏
    public void OnOxGameStatusSelect(OxGameStatusSelectResponse resp)
    {
        // A non-OK result is reported and the method returns. An OK result does nothing more here.
        if (resp.result != OxCmdResult.OX_RESULT_OK)
        {
            _log.Error(resp.result);
            SingletonMonoBehavior<UIController>.Instance.ShowToast("error: " + resp.result, EToast.Up);
            // HideWaiting runs on failure so the waiting indicator is not left on screen after an
            // error reply.
            SingletonMonoBehavior<UIController>.Instance.HideWaiting();
            return;
        }
    }

    public void OnOxBattleStartPush(OxBattleStartResponse resp)
    {

    }

    public void OnOxBattleRoundOverPush(OxBattleRoundOverResponse resp)
    {

    }
    /// <summary>
    /// Takes the same OxBattleRoundOverResponse type as the round-over push, so only the handler
    /// that is called tells the end of a room from the end of a round.
    /// </summary>
    public void OnOxBattleRoomOverPush(OxBattleRoundOverResponse resp)
    {

    }

    /// <summary>
    /// Has the same body and takes the same response type as OnOxBattleReadyPush below. Only the
    /// caller tells a reply to this client's request apart from a push.
    /// </summary>
    public void OnOxBattleReadyResp(OxBattleReadyResponse resp)
    {
        if (resp.result != OxCmdResult.OX_RESULT_OK)
        {
            _log.Error(resp.result);
            SingletonMonoBehavior<UIController>.Instance.ShowToast("error: " + resp.result, EToast.Up);
            SingletonMonoBehavior<UIController>.Instance.HideWaiting();
            return;
        }

    }

    public void OnOxBattleReadyPush(OxBattleReadyResponse resp)
    {
        if (resp.result != OxCmdResult.OX_RESULT_OK)
        {
            _log.Error(resp.result);
            SingletonMonoBehavior<UIController>.Instance.ShowToast("error: " + resp.result, EToast.Up);
            SingletonMonoBehavior<UIController>.Instance.HideWaiting();
            return;
        }
    }

    public void OnOxQiangZhuang(PlayerQiangZhuangResponse resp)
    {
        if (resp.result != OxCmdResult.OX_RESULT_OK)
        {
            _log.Error(resp.result);
            SingletonMonoBehavior<UIController>.Instance.ShowToast("error: " + resp.result, EToast.Up);
            SingletonMonoBehavior<UIController>.Instance.HideWaiting();
            return;
        }
    }

    ///确定庄家
    public void OnOxDetermineBankerPush(DetermineBankerPush push)
    {
       
    }

    public void OnOxBankerPokerCardPush(BankerPokerCardPush push)
    {
       
    }
    public void OnOxAddScoreResp(PlayerAddScoreResponse resp)
    {
        if (resp.result != OxCmdResult.OX_RESULT_OK)
        {
            _log.Error(resp.result);
            SingletonMonoBehavior<UIController>.Instance.ShowToast("error: " + resp.result, EToast.Up);
            SingletonMonoBehavior<UIController>.Instance.HideWaiting();
            return;
        }
    }
    public void OnOxOtherAddScore(OtherPlayerAddScorePush resp)
    {
       
    }

    public void OnOxOpenCard(PlayerOpenCardResponse resp)
    {
        if (resp.result != OxCmdResult.OX_RESULT_OK)
        {
            _log.Error(resp.result);
            SingletonMonoBehavior<UIController>.Instance.ShowToast("error: " + resp.result, EToast.Up);
            SingletonMonoBehavior<UIController>.Instance.HideWaiting();
            return;
        }
    }
    //--------------------------------------
    //大胡子
    public void OnBeardQiPaiPush(PushQiPai push)
    {

    }

    public void OnBeardQiPaiAfterPush(PushQiPaiAfter push)
    {

    }

    public void OnBeardPlayerOperate(BeardPlayerOperateResponse resp)
    {

    }
    public void OnBeardBattleStartPush(BeardBattleStartResponse resp)
    {

    }

    public void OnBeardBattleRoundOverPush(BeardBattleRoundOverResponse resp)
    {

    }
    public void OnBeardBattleRoomOverPush(BeardBattleRoundOverResponse resp)
    {

    }

    public void OnBeardBattleReadyResp(BeardBattleReadyResponse resp)
    {
        // Compared against BeardCmdResult.BEARD_RESULT_OK. Each game has its own result enum, so
        // moving a handler to another game means changing both the enum and its OK member.
        if (resp.result != BeardCmdResult.BEARD_RESULT_OK)
        {
            _log.Error(resp.result);
            SingletonMonoBehavior<UIController>.Instance.ShowToast("error: " + resp.result, EToast.Up);
            SingletonMonoBehavior<UIController>.Instance.HideWaiting();
            return;
        }

    }

    public void OnBeardBattleReadyPush(BeardBattleReadyResponse resp)
    {
        if (resp.result != BeardCmdResult.BEARD_RESULT_OK)
        {
            _log.Error(resp.result);
            SingletonMonoBehavior<UIController>.Instance.ShowToast("error: " + resp.result, EToast.Up);
            SingletonMonoBehavior<UIController>.Instance.HideWaiting();
            return;
        }
    }

    public void OnBeardBattleDiscard(BeardBattleDiscardResponse resp)
    {
        if (resp.result != BeardCmdResult.BEARD_RESULT_OK)
        {
            // The toast text is built from the enum value's string form, for example "error: "
            // followed by the member name.
            _log.Error(resp.result);
            SingletonMonoBehavior<UIController>.Instance.ShowToast("error: " + resp.result, EToast.Up);
            SingletonMonoBehavior<UIController>.Instance.HideWaiting();
            return;
        }
    }
    //-------------------------------------
    public void OnGodGameStatusSelect(GodGameStatusSelectResponse resp)
    {
        // God handlers check GodGame.GodCmdResult, qualified by namespace, and otherwise follow
        // the same failure path as the Ox and Beard handlers.
        if (resp.result != GodGame.GodCmdResult.GOD_RESULT_OK)
        {
            _log.Error(resp.result);
            SingletonMonoBehavior<UIController>.Instance.ShowToast("error: " + resp.result, EToast.Up);
            SingletonMonoBehavior<UIController>.Instance.HideWaiting();
            return;
        }
    }

    public void OnGodBattleStartPush(GodBattleStartResponse resp)
    {

    }

    public void OnGodBattleRoundOverPush(GodBattleRoundOverResponse resp)
    {

    }
    public void OnGodBattleRoomOverPush(GodBattleRoundOverResponse resp)
    {

    }

    public void OnGodBattleReadyResp(GodBattleReadyResponse resp)
    {
        if (resp.result != GodGame.GodCmdResult.GOD_RESULT_OK)
        {
            _log.Error(resp.result);
            SingletonMonoBehavior<UIController>.Instance.ShowToast("error: " + resp.result, EToast.Up);
            SingletonMonoBehavior<UIController>.Instance.HideWaiting();
            return;
        }

    }

    public void OnGodBattleReadyPush(GodBattleReadyResponse resp)
    {
        if (resp.result != GodGame.GodCmdResult.GOD_RESULT_OK)
        {
            _log.Error(resp.result);
            SingletonMonoBehavior<UIController>.Instance.ShowToast("error: " + resp.result, EToast.Up);
            SingletonMonoBehavior<UIController>.Instance.HideWaiting();
            return;
        }
    }

    public void OnGodBattlePass(GodBattlePassResponse resp)
    {

    }

    /// <summary>
    /// The response and the push share GodBattleDiscardResponse and have identical bodies.
    /// </summary>
    public void OnGodBattleDiscardResp(GodBattleDiscardResponse resp)
    {
        if (resp.result != GodGame.GodCmdResult.GOD_RESULT_OK)
        {
            _log.Error(resp.result);
            SingletonMonoBehavior<UIController>.Instance.ShowToast("error: " + resp.result, EToast.Up);
            SingletonMonoBehavior<UIController>.Instance.HideWaiting();
            return;
        }
    }

    public void OnGodBattleDiscardPush(GodBattleDiscardResponse resp)
    {
        if (resp.result != GodGame.GodCmdResult.GOD_RESULT_OK)
        {
            _log.Error(resp.result);
            SingletonMonoBehavior<UIController>.Instance.ShowToast("error: " + resp.result, EToast.Up);
            SingletonMonoBehavior<UIController>.Instance.HideWaiting();
            return;
        }
    }
    //-------------------------------------
    public void OnRunnerStatusSelect(RunnerGameStatusSelectResponse resp)
    {
        // The Runner handlers compare against RunnerCmdResult.RUNNER_RESULT_OK with the same
        // failure path.
        if (resp.result != RunnerCmdResult.RUNNER_RESULT_OK)
        {
            _log.Error(resp.result);
            SingletonMonoBehavior<UIController>.Instance.ShowToast("error: " + resp.result, EToast.Up);
            SingletonMonoBehavior<UIController>.Instance.HideWaiting();
            return;
        }
    }

    public void OnRunnerBattleStartPush(RunnerBattleStartResponse resp)
    {

    }

    public void OnRunnerBattleRoundOverPush(RunnerBattleRoundOverResponse resp)
    {

    }
    public void OnRunnerBattleRoomOverPush(RunnerBattleRoundOverResponse resp)
    {

    }

    public void OnRunnerBattleReadyResp(RunnerBattleReadyResponse resp)
    {
        if (resp.result != RunnerCmdResult.RUNNER_RESULT_OK)
        {
            _log.Error(resp.result);
            SingletonMonoBehavior<UIController>.Instance.ShowToast("error: " + resp.result, EToast.Up);
            SingletonMonoBehavior<UIController>.Instance.HideWaiting();
            return;
        }

    }

    public void OnRunnerBattleReadyPush(RunnerBattleReadyResponse resp)
    {
        if (resp.result != RunnerCmdResult.RUNNER_RESULT_OK)
        {
            _log.Error(resp.result);
            SingletonMonoBehavior<UIController>.Instance.ShowToast("error: " + resp.result, EToast.Up);
            SingletonMonoBehavior<UIController>.Instance.HideWaiting();
            return;
        }
    }

    public void OnRunnerBattlePass(RunnerBattlePassResponse resp)
    {

    }

    public void OnRunnerBattleDiscardResp(RunnerBattleDiscardResponse resp)
    {
        if (resp.result != RunnerCmdResult.RUNNER_RESULT_OK)
        {
            _log.Error(resp.result);
            SingletonMonoBehavior<UIController>.Instance.ShowToast("error: " + resp.result, EToast.Up);
            SingletonMonoBehavior<UIController>.Instance.HideWaiting();
            return;
        }
    }

    /// <summary>
    /// Same body as OnRunnerBattleDiscardResp. A failed push is shown to this client just like a
    /// failed reply to its own request.
    /// </summary>
    public void OnRunnerBattleDiscardPush(RunnerBattleDiscardResponse resp)
    {
        if (resp.result != RunnerCmdResult.RUNNER_RESULT_OK)
        {
            _log.Error(resp.result);
            SingletonMonoBehavior<UIController>.Instance.ShowToast("error: " + resp.result, EToast.Up);
            SingletonMonoBehavior<UIController>.Instance.HideWaiting();
            return;
        }
    }
    public void OnExpressionSend(ExpressionSendResponse resp)
    {
        // Unlike the game handlers, this failure is not written to _log. Only the toast and
        // HideWaiting run, and subscribers are not notified.
        if (resp.result != PlatformResult.PLATFORM_RESULT_OK)
        {
            SingletonMonoBehavior<UIController>.Instance.ShowToast("error: " + resp.result, EToast.Up);
            SingletonMonoBehavior<UIController>.Instance.HideWaiting();
            return;
        }

        // Subscribers receive the sender's playerId and the expression only after an OK result.
        // With no subscriber the reply is dropped.
        if (_expressionEvent != null)
        {
            _expressionEvent(resp.playerId, resp.expression);
        }
    }

    public void OnWordSend(WordSendResponse resp)
    {
        // No result code is checked here, unlike OnExpressionSend. Subscribers receive
        // resp.playerId and resp.word for every reply, and nothing happens when WordEvent is
        // unset.
        if (_wordEvent != null)
        {
            _wordEvent(resp.playerId, resp.word);
        }
    }
}
