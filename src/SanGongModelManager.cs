/*
 * Holds the client's one current SanGong room model and turns server responses and pushes into
 * updates on it, then raises a matching Action so other code can react. Most handlers first check
 * that a room exists; if none does, they log an error and return without raising anything.
 * Otherwise they change the room or one of its players, and only after that invoke their callback,
 * so subscribers read state that is already updated. The create and join-response handlers replace
 * the room outright, and every other handler works on whichever room is current at the time.
 * Cards, rule types, banker, add-score and status values written by one handler are read back
 * later by other handlers and by subscribers.
 */
using Model.SanGong;
using VelbeRo.Protobuf;
using SanGongGame;
using UnityEngine;
using System;
using Model;

public class SanGongModelManager : SingletonMonoBehavior<SanGongModelManager>
{
    ILog _log;
    /// <summary>
    /// The current room. It is null until OnCreateSanGongRoom or OnJoinSanGongRoomResp builds one,
    /// and the guarded handlers do nothing while it is null.
    /// </summary>
    SanGongRoomModel _sanGongRoomModel;

    /// <summary>
    /// The setter lets outside code swap in or clear the room directly; every handler then acts on
    /// whatever instance this holds.
    /// </summary>
    public SanGongRoomModel SanGongRoomModel
    {
        get { return _sanGongRoomModel; }
        set { _sanGongRoomModel = value; }
    }

    /// <summary>
    /// These are settable Action properties, not C# events. Any caller can combine handlers with
    /// +=, but a plain assignment replaces every earlier subscriber. Each one is invoked only when
    /// it is non-null. CreateEvent receives the room id, the room name and the total round count.
    /// </summary>
    public Action<uint, string, uint> CreateEvent { get; set; }
    public Action<PlayerModel[]> JoinOtherEvent { get; set; }
    public Action<SanGongRoomModel, SanGongPlayerModel> LeaveEvent { get; set; }
    public Action<RoomDissolveResponse> DisbandEvent { get; set; }
    public Action<uint, PlayerIdNamePair, PlayerIdNamePair[]> DisbandAgreeEvent { get; set; }
    public Action<ulong, string> DisbandRefuseEvent { get; set; }
    public Action<ulong, string> DisbandCancelEvent { get; set; }
    public Action<ulong, EPlayerStatus> PlayerStatusEvent { get; set; }
    public Action<SanGongRoomModel, PlayerModel[]> StartEvent { get; set; }
    public Action<RoundBattleResult> RoomOverEvent { get; set; }
    public Action<SanGongBattleRoundOverResponse> RoundOverEvent { get; set; }
    public Action<ulong> ReadyEvent { get; set; }
    public Action<uint> DetermineBankerEvent { get; set; }
    public Action BankerOpenCardEvent { get; set; }
    public Action<SanGongPlayerModel, enAddScoreNumber> AddScoreEvent { get; set; }
    public Action<SanGongPlayerModel, enAddScoreNumber> OtherAddScoreEvent { get; set; }

    public Action<SanGongOperatorResponse> SanGongOperatorEvent { get; set; }

    public Action<SanGongRoomModel, SanGongPlayerModel, bool> StatusSelectEvent { get; set; }
    public Action<SanGongGameStatusPush> GameStatusPushEvent { get; set; }


    public Action<MuShiOperatorResponse> MuShiOperatorEvent { get; set; }

    public Action<SanGongRoomModel, MushiAllAddScoreFinishPush> OnMushiAllAddScoreFinishEvent { get; set; }

    /// <summary>
    /// _log is only assigned here, so the handlers depend on Awake having run before they are
    /// called. DontDestroyOnLoad keeps this object, and with it the room, alive when
    /// OnSanGongRoomSceneInfoPush loads the battle scene.
    /// </summary>
    protected override void Awake()
    {
        _log = OneLog.GetMultiLog<SanGongModelManager>();
        DontDestroyOnLoad(this);
    }

    /// <summary>
    /// Returns null when there is no room or when the model at that chair is not a
    /// SanGongPlayerModel, because of the as cast. The two overloads differ only in argument type:
    /// a uint selects the chair lookup and a ulong selects the id lookup.
    /// </summary>
    public SanGongPlayerModel GetPlayer(uint chairId)
    {
        if (_sanGongRoomModel != null)
        {
            return _sanGongRoomModel.GetPlayerByChair(chairId) as SanGongPlayerModel;
        }

        return null;
    }

    public SanGongPlayerModel GetPlayer(ulong playerId)
    {
        if (_sanGongRoomModel != null)
        {
            return _sanGongRoomModel.GetPlayerById(playerId) as SanGongPlayerModel;
        }

        return null;
    }

    public void OnSanGongGameStatusSelect(SanGongGameStatusSelectResponse resp)
    {
        if (_sanGongRoomModel == null)
        {
            _log.Error("OnSanGongGameStatusSelect 没有房间可供操作");
            return;
        }

        // The banker is stored before the callback fires, so subscribers can read it from the room
        // they are passed.
        _sanGongRoomModel.SetBanker(resp.banker);

        // This can be null if the id is unknown, and it is passed to subscribers unchanged.
        var currentSelectPlayer = GetPlayer(resp.playerId);

        if (StatusSelectEvent != null)
        {
            StatusSelectEvent(_sanGongRoomModel, currentSelectPlayer, resp.bSelectRoomStatus);
        }
    }

    public void OnSanGongBattleStart(SanGongBattleStartResponse resp)
    {
        if (_sanGongRoomModel == null)
        {
            _log.Error("OnSanGongBattleStart 没有房间可供开始");
            return;
        }
        // Cards, the banker start, the current round and the round total are all written before
        // StartEvent fires.
        _sanGongRoomModel.SetPlayersCardInfo(resp.playersCard);

        _sanGongRoomModel.StartBattle(resp.banker);
        _sanGongRoomModel.CurrentRound = resp.currentRound;
        _sanGongRoomModel.SetTotalRound(resp.round);
        // When the response has no operator pair, the room keeps its previous one.
        if (resp.mushiOperatorPair != null)
        {
            _sanGongRoomModel.OperatorPair = resp.mushiOperatorPair;
        }

        if (StartEvent != null)
        {
            StartEvent(_sanGongRoomModel, SanGongRoomModel.GetAllPlayer());
        }
    }

    /// <summary>
    /// Takes a round-over response but forwards only roundResult, and leaves the room model
    /// unchanged, unlike OnSanGongBattleRoundOver.
    /// </summary>
    public void OnSanGongRoomOver(SanGongBattleRoundOverResponse resp)
    {
        if (_sanGongRoomModel == null)
        {
            _log.Error("OnSanGongRoomOver 没有房间可供结束");
            return;
        }

        if (RoomOverEvent != null)
        {
            RoomOverEvent(resp.roundResult);
        }
    }

    public void OnSanGongBattleRoundOver(SanGongBattleRoundOverResponse resp)
    {
        if (_sanGongRoomModel == null)
        {
            _log.Error("OnBattleRoundOver 没有房间可供结束");
            return;
        }

        // The room is updated for round end before RoundOverEvent hands subscribers the raw
        // response.
        _sanGongRoomModel.BattleRoundOver();
        if (RoundOverEvent != null)
        {
            RoundOverEvent(resp);
        }
    }

    public void OnSanGongBattleReady(SanGongBattleReadyResponse resp)
    {
        if (_sanGongRoomModel == null)
        {
            _log.Error("OnBattleReady 没有房间可供准备");
            return;
        }

        // The player is marked Ready in the model first; subscribers then get only the player id.
        _sanGongRoomModel.SetPlayerRoomStatus(resp.playerId, EPlayerRoomStatus.Ready);
        if (ReadyEvent != null)
        {
            ReadyEvent(resp.playerId);
        }
    }

    public void OnSanGongBankerPokerCardPush(BankerPokerCardPush push)
    {
        if (_sanGongRoomModel == null)
        {
            _log.Error("OnSanGongBankerPokerCardPush 没有房间");
            return;
        }

        // Expects a SanGongPlayerModel sitting at the room's BankerChairId, which comes from
        // earlier banker updates. The pushed cards and rule type are written straight onto that
        // player.
        var banker = _sanGongRoomModel.GetPlayerByChair(_sanGongRoomModel.BankerChairId) as SanGongPlayerModel;
        banker.Cards = PBUtility.PB2ModelCards(push.cards);
        banker.SanGongRuleType = push.ruleType;

        if (BankerOpenCardEvent != null)
        {
            BankerOpenCardEvent();
        }
    }





    public void OnSanGongAddScoreResp(PlayerAddScoreResponse resp)
    {
        if (_sanGongRoomModel == null)
        {
            _log.Error("OnSanGongAddScore 没有房间可供加注");
            return;
        }

        // This response carries the local player's own cards and rule type, so it updates the
        // player found by GlobalData.myModel.PlayerId.
        var currentSelfPlayer = GetPlayer(GlobalData.myModel.PlayerId);
        currentSelfPlayer.Cards = PBUtility.PB2ModelCards(resp.cards);
        currentSelfPlayer.SanGongRuleType = resp.ruleType;

        // The MuShi fields change only when a rule pair is present; otherwise the earlier values
        // stay.
        if (resp.muShiRulePair != null)
        {
            currentSelfPlayer.MuShiRuleType = resp.muShiRulePair.ruleType;
            currentSelfPlayer.MuShiRuleDecorate = resp.muShiRulePair.ruleDecorate;
            currentSelfPlayer.MuShiTimes = resp.muShiRulePair.ruleTimes;
        }


        if (AddScoreEvent != null)
        {
            // AddScore is not set in this method, so the event carries whatever amount was already
            // stored on the local player.
            AddScoreEvent(currentSelfPlayer, currentSelfPlayer.AddScore);
        }
    }



    public void OnSanGongOtherAddScore(OtherPlayerAddScorePush resp)
    {
        if (_sanGongRoomModel == null)
        {
            _log.Error("OnSanGongAddScore 没有房间可供加注");
            return;
        }

        // The score is stored by chair and the same chair is then looked up. The event passes
        // resp.addScore directly rather than reading it back from the player.
        _sanGongRoomModel.SetAddScore(resp.playerChairID, resp.addScore);
        var currentPlayer = _sanGongRoomModel.GetPlayerByChair(resp.playerChairID) as SanGongPlayerModel;


        if (OtherAddScoreEvent != null)
        {
            OtherAddScoreEvent(currentPlayer, resp.addScore);
        }
    }

    public void OnSanGongOperator(SanGongOperatorResponse resp)
    {
        if (_sanGongRoomModel == null)
        {
            _log.Error("OnSanGongOpenCard 没有房间可供开牌");
            return;
        }

        // The acting chair's cards, rule type and chosen operator are all overwritten before the
        // whole response is forwarded.
        var currentPlayer = _sanGongRoomModel.GetPlayerByChair(resp.playerChairID) as SanGongPlayerModel;
        currentPlayer.Cards = PBUtility.PB2ModelCards(resp.cards);
        currentPlayer.SanGongRuleType = resp.ruleType;
        currentPlayer.SanGongOperator = resp.sanGongOperator;

        if (SanGongOperatorEvent != null)
        {
            SanGongOperatorEvent(resp);
        }
    }

    public void OnMuShiOperator(MuShiOperatorResponse resp)
    {
        if (_sanGongRoomModel == null)
        {
            _log.Error("OnSanGongOpenCard 没有房间可供开牌");
            return;
        }

        // Here the shared operator pair is replaced unconditionally, even when null, unlike
        // OnSanGongBattleStart.
        _sanGongRoomModel.OperatorPair = resp.mushiOperatorPair;

        var currentPlayer = _sanGongRoomModel.GetPlayerByChair(resp.operatorChairID) as SanGongPlayerModel;
        currentPlayer.Cards = PBUtility.PB2ModelCards(resp.cards);

        if (resp.muShiRulePair != null)
        {
            currentPlayer.MuShiRuleType = resp.muShiRulePair.ruleType;
            currentPlayer.MuShiRuleDecorate = resp.muShiRulePair.ruleDecorate;
            currentPlayer.MuShiTimes = resp.muShiRulePair.ruleTimes;
        }


        if (MuShiOperatorEvent != null)
        {
            MuShiOperatorEvent(resp);
        }
    }

    public void OnMushiAllAddScoreFinishPush(MushiAllAddScoreFinishPush push)
    {
        if (_sanGongRoomModel == null)
        {
            _log.Error("OnSanGongOpenCard 没有房间可供开牌");
            return;
        }
        // Only the room's shared operator pair changes; subscribers receive the room and the raw
        // push.
        _sanGongRoomModel.OperatorPair = push.mushiOperatorPair;


        if (OnMushiAllAddScoreFinishEvent != null)
        {

            OnMushiAllAddScoreFinishEvent(_sanGongRoomModel, push);
        }
    }



    /// <summary>
    /// There is no null check because this always builds a fresh room. The round total comes from
    /// GlobalSetting.maxRound, not from the response. The creator joins at the chair the server
    /// assigned and is recorded as owner.
    /// </summary>
    public void OnCreateSanGongRoom(RoomCreateResponse resp)
    {
        SanGongRoomConfig roomConfig = new SanGongRoomConfig();
        roomConfig.TotalRound = GlobalSetting.maxRound;

        var player = new SanGongPlayerModel(GlobalData.myModel);
        player.ChairId = resp.position.wChairId;

        _sanGongRoomModel = new SanGongRoomModel(resp.roomId, resp.roomName);
        _sanGongRoomModel.RoomConfig = roomConfig;
        _sanGongRoomModel.Join(player);
        _sanGongRoomModel.OwnerId = GlobalData.myModel.PlayerId;

        if (CreateEvent != null)
        {
            CreateEvent(resp.roomId, resp.roomName, roomConfig.TotalRound);
        }
    }

    /// <summary>
    /// Replaces any current room and raises no callback. The server's player list is loaded first,
    /// then the local player is added, and only then are positions refreshed from the response.
    /// </summary>
    public void OnJoinSanGongRoomResp(RoomJoinResponse resp)
    {
        _sanGongRoomModel = new SanGongRoomModel(resp.roomId, resp.roomName);
        _sanGongRoomModel.RefreshPlayers(resp.players);
        _sanGongRoomModel.OwnerId = resp.roomOwner;
        var player = new SanGongPlayerModel(GlobalData.myModel);
        _sanGongRoomModel.Join(player);

        _sanGongRoomModel.RefreshPositions(resp.position);

    }

    public void OnJoinSanGongRoomPush(OtherPlayerJoinRoom resp)
    {
        if (_sanGongRoomModel == null)
        {
            _log.Error("OnJoinRoomPush 没有房间可供加入");
            return;
        }

        // One new player model is built from the push and seated at the given chair.
        // JoinOtherEvent then receives the whole player list, not just the newcomer.
        var player = new SanGongPlayerModel(resp.players);
        player.ChairId = resp.position.wChairId;
        _sanGongRoomModel.Join(player);

        if (JoinOtherEvent != null)
        {
            JoinOtherEvent(_sanGongRoomModel.GetAllPlayer());
        }
    }

    public void OnSanGongRoomSceneInfoPush(SanGongGameSceneInfo resp)
    {
        if (_sanGongRoomModel == null)
        {
            _log.Error("OnSanGongRoomSceneInfoPush 没有房间操作");
            return;
        }

        // The scene info is applied before switching to the battle scene, so that scene starts
        // with the room already filled in. No callback is raised.
        _sanGongRoomModel.SetSceneInfo(resp);

        SingletonMonoBehavior<SanGongTabController>.Instance.Goto(EScene.SanGongBattle);
    }


    public void OnLeaveSanGongRoom(RoomLeaveResponse resp)
    {
        if (SanGongRoomModel == null)
        {
            _log.Error("OnLeaveSanGongRoom 没有房间可供离开");
            return;
        }

        // The player is fetched before Leave removes them, so LeaveEvent still receives the
        // departing player's model.
        var player = GetPlayer(resp.player.playerId);
        _sanGongRoomModel.Leave(resp.player.playerId, resp.player.playerName);

        if (LeaveEvent != null)
        {
            LeaveEvent(_sanGongRoomModel, player);
        }
    }

    /// <summary>
    /// The disband handlers only forward data to subscribers. None of them clears
    /// _sanGongRoomModel.
    /// </summary>
    public void OnDisbandSanGongRoom(RoomDissolveResponse resp)
    {
        if (_sanGongRoomModel == null)
        {
            _log.Error("OnDisbandSanGongRoom 没有房间可供解散");
            return;
        }

        if (DisbandEvent != null)
        {
            DisbandEvent(resp);
        }
    }

    public void OnDisbandSanGongRoomAgree(RoomDissolveAgreeResponse resp)
    {
        if (_sanGongRoomModel == null)
        {
            _log.Error("OnDisbandSanGongRoomAgree 没有房间可供解散");
            return;
        }

        if (DisbandAgreeEvent != null)
        {
            // Passes the remaining dissolve time, the sponsor, and the other agreeing players
            // copied into a new array.
            DisbandAgreeEvent(resp.surplusDissolveTime, resp.sponsor, resp.otherAgreePlayer.ToArray());
        }
    }

    public void OnDisbandSanGongRoomRefuse(RoomDissolveRejectResponse resp)
    {
        if (_sanGongRoomModel == null)
        {
            _log.Error("OnDisbandSanGongRoomRefuse 没有房间可供解散");
            return;
        }

        if (DisbandRefuseEvent != null)
        {
            DisbandRefuseEvent(resp.player.playerId, resp.player.playerName);
        }
    }

    public void OnDisbandSanGongRoomCancel(CancelDissolveRoomResponse resp)
    {
        if (_sanGongRoomModel == null)
        {
            _log.Error("OnDisbandSanGongRoomCancel 没有房间可供解散");
            return;
        }

        if (DisbandCancelEvent != null)
        {
            DisbandCancelEvent(resp.player.playerId, resp.player.playerName);
        }
    }

    public void OnSanGongPlayerStatusPush(PlayerStatusResponse resp)
    {
        if (_sanGongRoomModel == null)
        {
            _log.Error("OnPlayerStatusPush 没有房间可供操作");
            return;
        }
        // currentStatus is cast without a range check, so a value outside EPlayerStatus reaches
        // both the model and the event as an unnamed enum value.
        _sanGongRoomModel.SetPlayerStatus(resp.playerId, (EPlayerStatus)resp.currentStatus);

        if (PlayerStatusEvent != null)
        {
            PlayerStatusEvent(resp.playerId, (EPlayerStatus)resp.currentStatus);
        }
    }

    public void OnSanGongGameStatusPush(SanGongGameStatusPush push)
    {
        if (_sanGongRoomModel == null)
        {
            _log.Error("OnSanGongGameStatusPush 没有房间可供操作");
            return;
        }

        // The status and the open-card surplus time are stored before the select list is
        // interpreted.
        _sanGongRoomModel.GameStatus = push.currentRoomStatus;
        _sanGongRoomModel.SangongOpenCardSurplusTime = push.sangongOpenCardSurplusTime;

        // The same select list means two different things. With status SanGongReady it is applied
        // as ready flags through RefreshReady; with any other status it goes to
        // RefreshStatusSelect.
        switch (push.currentRoomStatus)
        {
            case SanGongGameStatus.SanGongReady:
                _sanGongRoomModel.RefreshReady(push.select);
                break;
            default:
                _sanGongRoomModel.RefreshStatusSelect(push.select);
                break;
        }

        if (GameStatusPushEvent != null)
        {
            GameStatusPushEvent(push);
        }
    }
}
