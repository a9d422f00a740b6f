/*
 * Runs the battle screen for a card room that plays one of two modes, chosen by
 * SanGongConfig.SanGongGameType. Start wires handlers to the child panels, the SanGongModelManager
 * room pushes and the BattleManager chat events, and it starts repeating clock, battery and
 * network refreshes. Open waits one frame and then rebuilds every seat from SanGongRoomModel. Each
 * push finds its seat widget through GetPlayerByChairId, so the ChairId stored on each _playersUI
 * slot is the shared state that everything depends on: slot 0 is the local player, and NO_CHAIR
 * marks an empty slot. Player actions reset the operate panel and send requests through
 * BattleManagerExSanGong, BattleManager or RoomManager, and the next push from the server then
 * updates the seats.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;
using System;
using Model;
using VelbeRo.Protobuf;
using DG.Tweening;

// 三公战斗页面
public class SanGongBattleUI : UIViewController 
{
	// 房间号
	[SerializeField]
	private Text _roomIdText;

	// 局数
	[SerializeField]
	private Text _roundText;
	// 玩法
	[SerializeField]
	private Text _methodText;
	// 时间
	[SerializeField]
	private Text _timeText;
    // 电池文本
    [SerializeField]
    private Text _batteryText;
    // 电池量
    [SerializeField]
    private Slider _battery;

    // 玩家
    [SerializeField]
	private SanGongPlayerUI[] _playersUI;

	// 时钟
	[SerializeField]
	private SanGongClockUI _clockUI;

	// 操作
	[SerializeField]
	private SanGongOperateUI _operateUI;

	// 邀请按钮
	[SerializeField]
	private GameObject _inviteBtn;

	// 开始按钮
	[SerializeField]
	private GameObject _startBtn;

	// 聊天按钮 
	[SerializeField]
	private Button _chatBtn;
	/// <summary>
	/// Disabled while a received voice clip's talk animation plays, and enabled again by that
	/// animation's completion callback in OnBMChatWord.
	/// </summary>
	[SerializeField]
	private ButtonUI _voiceBtn;

	// 菜单
	[SerializeField]
	private SanGongMenuUI _sanGongMenuUi;

	// 玩家详情
	[SerializeField]
	private SanGongPlayerInfoUI _sanGongPlayerInfoUI;

	// 房间结果
	[SerializeField]
	private SanGongRoomResultUI _roomResultUI;

	// 聊天
	[SerializeField]
	private SanGongChatUI _chatUI;

	// 表情
	[SerializeField]
	private SanGongExpressionUI _expressionUI;

	// 常用语
	[SerializeField]
	private SanGongSlangUI _slangUI;


	// 挂挂乐
	[SerializeField]
	private GuaGuaLeUI _gglUi;

	// 投票
	[SerializeField]
	private DisbandUI _disbandUI;

	// 选项
	[SerializeField]
	private OptionsUI _optionsUI;

	/// <summary>
	/// Recording panel shown while the voice button is held. Its MaxTimeEvent stops the recording
	/// and sends it, the same as releasing the button.
	/// </summary>
	[SerializeField]
	private TalkUI _talkUI;

	// 同IP
	[SerializeField]
	private SanGongSameIPUI _sanGongSameIPUI;

	// 局结果
	[SerializeField]
	private SanGongBattleRoundResultUI _roundResultUI;


	// 三公的背景
	[SerializeField]
	private GameObject _sanGongLogoObj;
	// 木虱背景
	[SerializeField]
	private GameObject _muShiLogoObj;
	// 筹码飞行器
	[SerializeField]
	private SanGongBattleChipEmitter _chipEmitter;
	// 聊天飞行器
	[SerializeField]
	private SanGongBattleChatEmitter _chatEmitter;
	// 魔法飞行器
	[SerializeField]
	private SanGongBattleMagicEmitter _magicEmitter;

	/// <summary>
	/// Round history panel. EnterRoom fills it from the room's stored round results, OnRoundOver
	/// appends each new result, and the statistics button opens it.
	/// </summary>
	[SerializeField]
	private SanGongBattleRetrospectUI _retrospectUI;

    // 箭头图标
    [SerializeField]
    private Image _lightImage;
    /// <summary>
    /// UpdateNetworkState refreshes this every 10 seconds through the InvokeRepeating set up in
    /// Start.
    /// </summary>
    [SerializeField]
    private NetworkStateUI _networkStateUI;

    // 是否是房间结束
    private bool _isRoomOver;

	// 光条动画
	private Tweener _tweenLight;

	// 游戏日志
	private ILog _log;

	/// <summary>
	/// Created and initialised in Start. Init logs it in and Close logs it out, and it records,
	/// stops and plays every voice clip on this screen.
	/// </summary>
	private IIMSDK _imSdk;

	#region 委托
	/// <summary>
	/// The coroutine resets the panels at once but reads the room model only after the end of the
	/// frame.
	/// </summary>
	public override void Open() {
		base.Open(); 
		StartCoroutine(DelayOneFrameEnterRoom());
	} 


	public override void Close()
	{
		// The SDK exists only after Start has run, so a Close that comes before Start skips the
		// logout.
		if (_imSdk != null)
		{
			_imSdk.Logout(OnIMLogoutCallback);
		}
		base.Close();
	}
	#endregion

	// 是否是在战斗中
	public bool IsBattlePlaying()
	{
		// Returns false once the room result panel is open, which OnRoomOver does two seconds
		// after the room ends.
		return !_roomResultUI.IsOpen();
	}


	#region 公有方法
    // 初始化
    private void Start()
	{
		_log = OneLog.GetMultiLog<SanGongBattleUI>();
		_imSdk = IMSDKHelper.CreateIMSDK();
		_imSdk.Init();

        // Cancelling first means that setting this up again never leaves two copies of each
        // repeating update. The first call runs at once, then the clock repeats every 1 s and
        // battery and network every 10 s.
        CancelInvoke("UpdateTime");
        CancelInvoke("UpdateBatteryLevel");
        CancelInvoke("UpdateNetworkState");

        InvokeRepeating("UpdateTime", 0, 1.0f);
        InvokeRepeating("UpdateBatteryLevel", 0, 10.0f);
        InvokeRepeating("UpdateNetworkState", 0, 10.0f);

        // 菜单 
        _sanGongMenuUi.OnDisbandEvent = OnMenuDisbandRoom;
		_sanGongMenuUi.OnLeaveEvent = OnMenuLeaveRoom;
		_sanGongMenuUi.OnShowSettingEvent = OnMenuShowSettingRoom;

		// 操作
		_operateUI.OnSelectedScoreEvent += OnSanGongOperateScoreEvent;
		_operateUI.OnSanGongOpenEvent += OnSanGongOperateOpenEvent;
		_operateUI.OnSanGongCuoEvent += OnSanGongOperateCuoEvent;

		_operateUI.OnMuShiBuEvent += OnMuShiOperateBuEvent;
		_operateUI.OnMuShiCuoEvent += OnMuShiOperateCuoEvent;
		_operateUI.OnMuShiPassEvent += OnMuShiOperatePassEvent;

		// 结束局
		_roundResultUI.OnReadyEvent += OnRoundReadyEvent;

		// 退出房间
		_disbandUI.OnCancelEvent += OnDisbandCancelEvent;
		_disbandUI.OnAgreeEvent += OnDisbandAgreeEvent;
		_disbandUI.OnRefuseEvent += OnDisbandRefuseEvent;

		// 挂挂乐
		_gglUi.SetGglCallback(OnGuaGuaLeOpened);

		// Leaving the final room result always goes back to the home scene.
		_roomResultUI.backDelegate = OnRoomBackDelegate;

		// 同IP
		_sanGongSameIPUI.OnDisbandEvent += OnSameIPDisbandEvent;

		_talkUI.MaxTimeEvent += OnTalkMaxTimeEvent;

		_chatUI.OnPlayVoiceEvent += OnChatPlayVoiceEvent;

		// A tap on a seat raises that seat's chair id, which OnShowPlayerInfo resolves to a player
		// model.
		foreach (SanGongPlayerUI playerUi in _playersUI)
		{
			playerUi.OnShowInfoEvent += OnShowPlayerInfo;
		}

		_sanGongPlayerInfoUI.OnVoiceEvent += OnPlayerLastVoiceEvent;

		// 房间
		SanGongModelManager smManager = SingletonMonoBehavior<SanGongModelManager>.Instance;
		// These events carry server pushes. Each handler resolves seats through the ChairId values
		// on _playersUI, so the seat layout must already be built when they fire.
		smManager.JoinOtherEvent += OnRmJoinOther;
		smManager.LeaveEvent += OnRmLeave;
		smManager.DisbandEvent += OnRmDisband;
		smManager.DisbandAgreeEvent += OnRmDisbandAgree;
		smManager.DisbandRefuseEvent += OnRmDisbandRefuse;
		smManager.DisbandCancelEvent += OnRmDisbandCancel;
		smManager.PlayerStatusEvent += OnPlayerStatusChange;
		
		// 三公 
		smManager.GameStatusPushEvent += OnGameStatusPush;
		smManager.StatusSelectEvent += OnStatusSelect;
		smManager.StartEvent += OnBattleStart;
		smManager.BankerOpenCardEvent += OnBankerOpenCard;
		smManager.DetermineBankerEvent += OnDetermineBanker;



		// 牌型
		smManager.SanGongOperatorEvent += OnSMSanGongOperator;
		// 木虱
		smManager.MuShiOperatorEvent += OnSMMuShiOperator;

		// 木虱下分
		smManager.AddScoreEvent += OnAddScore;
		// 其他人木虱下分
		smManager.OtherAddScoreEvent += OnOtherAddScore;

		smManager.OnMushiAllAddScoreFinishEvent += OnSMMushiAllAddScoreFinish;

		// 局结束
		smManager.RoundOverEvent += OnRoundOver;
		// 房间结束
		smManager.RoomOverEvent += OnRoomOver;
		// 准备
		smManager.ReadyEvent += OnReady;


		// Text chat, preset phrases and voice messages all arrive through WordEvent, and they are
		// told apart by prefix in OnBMChatWord.
		BattleManager bManager = SingletonMonoBehavior<BattleManager>.Instance;
		bManager.WordEvent += OnBMChatWord;
		bManager.ExpressionEvent += OnBMChatExpression;
	}


	// 根据座位获取玩家
	private SanGongPlayerUI GetPlayerByChairId(uint chairId)
	{
        // NO_CHAIR marks a seat slot with no player. A lookup with it returns null rather than
        // matching a hidden slot that still carries that value.
        if (chairId == SanGongRoomModel.NO_CHAIR)
        {
            return null;
        }
        // Linear scan that returns the first slot whose ChairId matches. It returns null when no
        // slot holds that chair.
        for (int i=0; i < _playersUI.Length; i++)
		{
			if(_playersUI[i].ChairId == chairId)
			{
				return _playersUI[i];
			}
		}
		return null;
	}

	#endregion

	#region 私有方法
	// 一帧后进入房间
	IEnumerator DelayOneFrameEnterRoom()
	{
        // Every slot is freed and hidden, so no seat left over from an earlier room survives until
        // EnterRoom lays out the new one.
        for (int i = 0; i < _playersUI.Length; i++)
        {
            _playersUI[i].ChairId = SanGongRoomModel.NO_CHAIR;
            _playersUI[i].gameObject.SetActive(false);
        }
		// 三公图片
		_sanGongLogoObj.SetActive(SanGongConfig.SanGongGameType == SanGongGame.enGameType.SANGONG_TYPE);

		// 木虱图片
		_muShiLogoObj.SetActive (SanGongConfig.SanGongGameType == SanGongGame.enGameType.MUSHI_TYPE);

		_chatUI.Close ();
		_chatUI.ClearAll ();

		_roundResultUI.Close ();

		_roomResultUI.Close ();

		_clockUI.Close ();
		_operateUI.Reset ();

		_disbandUI.Close ();

        SanGongRoomModel room = SingletonMonoBehavior<SanGongModelManager>.Instance.SanGongRoomModel;

        // The invite button needs both the user status check and a room that is still waiting for
        // players.
        _inviteBtn.SetActive(SingletonMonoBehavior<UserManager>.Instance.CheckStatus&&room.GameStatus == SanGongGame.SanGongGameStatus.SanGongWaitingPlayerJoin);

		// The start button is shown only to the owner, only while waiting, and only once more than
		// one player is seated.
		_startBtn.SetActive(room.GameStatus == SanGongGame.SanGongGameStatus.SanGongWaitingPlayerJoin&&room.OwnerIsSelf()&&room.GetPlayerCount()>1);

		// The rebuild waits for the end of this frame, after the resets above.
		yield return new WaitForEndOfFrame ();
	
		EnterRoom ();
	}

	// 进入房间 
	void EnterRoom()
	{
        // 从房间数据 解析
        SanGongRoomModel room = SingletonMonoBehavior<SanGongModelManager>.Instance.SanGongRoomModel;
		// The local player's model. It is cast to SanGongPlayerModel for the operate panel at the
		// end.
		SanGongPlayerModel myModel = room.GetPlayerById (GlobalData.myModel.PlayerId) as SanGongPlayerModel;
		PlayerModel[] players = room.GetAllPlayer();

		// 显示历史
		_retrospectUI.UpdateData(room, room.RoundResults.ToArray());

		// 更新局数
		UpdateRound ();

		// With fewer than two players only the local seat is needed (the create path). Otherwise
		// the join path lays out every player. Both paths start with Init.
		if(players.Length < 2)
		{
			// 创建房间
			OnRMCreate(room.RoomId, room.RoomName, room.CurrentRound, room.GetTotalRound());
		}
		else
		{
			// 加入房间
			OnRmJoin(room.RoomId, room.RoomName, players,room.CurrentRound, room.GetTotalRound());
		}
	

		// AddScore and Playing mean a round is in progress, so OnBattleStart deals again and
		// restores bets, turns and revealed cards. Any other status shows only the ready marks and
		// face-down slots.
		switch(room.GameStatus)
		{
		case SanGongGame.SanGongGameStatus.SanGongAddScore:
		case SanGongGame.SanGongGameStatus.SanGongPlaying:
			OnBattleStart(room, players);
			break;
		default:
			for(int i= 0; i < players.Length; i++)
			{
				SanGongPlayerModel playerModel = players[i] as SanGongPlayerModel;
				SanGongPlayerUI playerUi = GetPlayerByChairId(playerModel.ChairId);
                if (players[i].RoomStatus == EPlayerRoomStatus.Ready)
				{
					playerUi.Ready();
				}
				playerUi.HideAllCard();
			}
			break;
		}

        // Any status other than Online shows the seat as offline.
        for (int i = 0; i < players.Length; i++)
        {
            uint chairId = ((SanGongPlayerModel)players[i]).ChairId;
            SanGongPlayerUI playerUi = GetPlayerByChairId(chairId);
            if (playerUi != null)
            {
                if (EPlayerStatus.Online == players[i].Status)
                {
                    playerUi.IsOnline = true;
                }
                else
                {
                    playerUi.IsOnline = false;
                }
            }
        }
    
		// The operate panel is shown last, after every seat has its ChairId, because what it
		// offers depends on the room and the local model.
		_operateUI.Show (SanGongConfig.SanGongGameType, room, myModel);
	}

	// 初始化房价
	void Init(uint roomId, string roomName, uint currentRound, uint maxRound)
	{
        // Every slot is hidden and reset. The callers then activate only the slots they fill.
        foreach (SanGongPlayerUI playerUi in _playersUI)
        {
            playerUi.gameObject.SetActive(false);
            playerUi.Reset();
        }
	
		_operateUI.Reset ();
		_clockUI.Reset ();
		_startBtn.SetActive (false);
		_roundResultUI.Close ();

		// Kept globally; the share description reads it back as the round count.
		GlobalSetting.maxRound = maxRound;
		_roomIdText.text = "房间号：" + roomId.ToString();

		// Mode text example: a four-ghost MuShi room reads "<method>,4鬼". Any other MuShi room
		// reads "<method>,<multiple name>", and SanGong always reads method plus multiple.
		if(SanGongConfig.SanGongGameType == SanGongGame.enGameType.MUSHI_TYPE)
		{
			// 玩法
			_methodText.text = SanGongConfig.GetPlayingMethodName (SanGongConfig.MuShiPlayingMethod) + (SanGongConfig.MuShiGhost == SanGongGame.enMuShiGhost.FOUR_GHOST ? ",4鬼" : ","+SanGongConfig.GetSanGongTimesName(SanGongConfig.MuShiMultiple));
		}
		else
		{
			// 玩法
			_methodText.text = SanGongConfig.GetPlayingMethodName (SanGongConfig.SanGongPlayingMethod) + "," + SanGongConfig.GetSanGongTimesName(SanGongConfig.SanGongMultiple);
		}
		UpdateRound ();

		// Logs in with the player name and the numeric id as a string. Each Init call logs in
		// again.
		_imSdk.Login (GlobalData.myModel.PlayerName, GlobalData.myModel.PlayerId.ToString(), OnIMLoginCallback);
	}

	void OnIMLoginCallback(bool success, uint uid)
	{
	}

	void OnIMLogoutCallback()
	{
	}

	// 更新局数
	void UpdateRound()
	{
        SanGongRoomModel room = SingletonMonoBehavior<SanGongModelManager>.Instance.SanGongRoomModel;
		// Example: round 3 of 10 shows "局数：3/10".
		_roundText.text = "局数：" + room.CurrentRound + "/" + room.GetTotalRound ();
	}

	// 更新 箭头指向?
	void UpdateWhoTurn(uint chairId, bool isRoundStart = false)
	{
		// Each call shows the arrow again; only SetAllTurnEnd hides it.
		_lightImage.gameObject.SetActive (true);
		SanGongPlayerUI playerUi = GetPlayerByChairId (chairId);
		Transform avatarTransform = playerUi.GetAvatarTransform ();
		// The arrow points from the screen position of the world origin toward the seat avatar.
		Vector3 avatarScreenPos = Camera.main.WorldToScreenPoint (avatarTransform.position);
		Vector3 centerScreenPos = Camera.main.WorldToScreenPoint (Vector2.zero);
		Vector3 direction = avatarScreenPos - centerScreenPos;
		direction.Normalize ();
		// Atan2 measures from +x, and the sprite points along +y when unrotated, hence the -90.
		// Example: an avatar straight right gives direction (1,0), Atan2 0°, so the angle is -90
		// and the arrow turns to point right.
		float angle = Mathf.Atan2(direction.y, direction.x) * Mathf.Rad2Deg - 90;


		// At round start the arrow snaps into place; otherwise it turns over 0.2 s, and that tween
		// is kept in _tweenLight.
		if(isRoundStart)
		{
			_lightImage.transform.rotation = Quaternion.Euler(0,0,angle);
		}
		else
		{
			 _tweenLight = DOTween.To(() => _lightImage.transform.rotation,
				delegate(Quaternion rotation)	{
					_lightImage.transform.rotation = rotation;
				},
				new Vector3(0, 0, angle), 0.2f);
		}
	}

	// 三公所有的玩家座位开始 
	// The banker takes no open-card turn, and empty slots none.
	void SetAllTurnBegin(uint bankerChairId)
	{
		foreach (SanGongPlayerUI playerUi in _playersUI) {
			if (playerUi.ChairId != SanGongRoomModel.NO_CHAIR && playerUi.ChairId != bankerChairId) {
				playerUi.TurnBegin ();
			}
		}
	}

	/// <summary>
	/// Ends the turn on every slot, empty ones included, and hides the turn arrow.
	/// </summary>
	void SetAllTurnEnd()
	{
		foreach (SanGongPlayerUI playerUi in _playersUI) {
			playerUi.TurnEnd ();
		}

		_lightImage.gameObject.SetActive (false);
	}

	// 更新时间
	void UpdateTime()
	{
		// Refreshed every second by the InvokeRepeating set up in Start.
		_timeText.text = TimeUtility.GetHoursMinsTime ();
	}

    /// <summary>
    /// 更新电量
    /// </summary>
    void UpdateBatteryLevel()
    {
        // The level is divided by 100 for the slider and multiplied back for the label. The cast
        // to int truncates toward zero.
        _battery.value = DeviceUtility.GetBatteryLevel()/100.0f;
        _batteryText.text = ((int)(_battery.value * 100))+"%";
    }
    void UpdateNetworkState()
    {
        _networkStateUI.RefreshState();
    }
    #endregion
    /// <summary>
    /// 玩家状态该表通知
    /// </summary>
    /// <param name="playerId"></param>
    /// <param name="status"></param>
    void OnPlayerStatusChange(ulong playerId, EPlayerStatus status)
    {
        // The chair comes from the model. A player with no visible slot is ignored.
        uint chairId = SingletonMonoBehavior<SanGongModelManager>.Instance.GetPlayer(playerId).ChairId;
        SanGongPlayerUI playerUi = GetPlayerByChairId(chairId);
        if (playerUi != null)
        {
            if (status == EPlayerStatus.Online)
            {
                playerUi.IsOnline = true;
            }
            else
            {
                playerUi.IsOnline = false;
            }
        }
    }


    #region 游戏委托
    // 创建房间 
    public void OnRMCreate(uint roomId, string roomName, uint currentRound, uint maxRound)
	{
		// 初始化房间
		Init (roomId, roomName, currentRound, maxRound);

		// 显示自己此时的界面

		_playersUI [0].gameObject.SetActive (true);
		// The slot is filled from the global player model first, and its ChairId is then taken
		// from the room model.
		_playersUI [0].Init (GlobalData.myModel);
        _playersUI[0].ShowReadyImage (true);

        SanGongPlayerModel myModel = SingletonMonoBehavior<SanGongModelManager>.Instance.GetPlayer(GlobalData.myModel.PlayerId);
		_playersUI [0].ChairId = myModel.ChairId;
        // Here the invite button depends only on the user status check, not on the game status.
        _inviteBtn.SetActive(SingletonMonoBehavior<UserManager>.Instance.CheckStatus);
    }


	// 加入房间
	public void OnRmJoin(uint roomId, string roomName, PlayerModel[] players, uint currentRound, uint maxRound)
	{
		// Init hides every slot, so slot 0 is switched on again straight after it.
		Init (roomId, roomName, currentRound, maxRound);

		_playersUI [0].gameObject.SetActive (true);

        SanGongRoomModel room = SingletonMonoBehavior<SanGongModelManager>.Instance.SanGongRoomModel;
        SanGongPlayerModel myModel = room.GetPlayerById(GlobalData.myModel.PlayerId) as SanGongPlayerModel;

		// In a Ready room, a local player still marked Waiting gets the round result panel (passed
		// false, so not a win) and a waiting mark. Everyone else gets the ready mark.
		if(room.GameStatus == SanGongGame.SanGongGameStatus.SanGongReady
			&& myModel.RoomStatus == EPlayerRoomStatus.Waiting)
		{
			_roundResultUI.UpdateData(false);
			_roundResultUI.Open();

			_playersUI [0].ShowWaitingImage(true);
		}
		else
		{
			_playersUI[0].ShowReadyImage(true);
		}

		// JoinOne rebuilds the whole layout from the full player list.
		JoinOne (players);
	}

	// 加入房间中的一个
	void JoinOne(PlayerModel[] players)
	{
        SanGongRoomModel room = SingletonMonoBehavior<SanGongModelManager>.Instance.SanGongRoomModel;
		// The start button shows only when the first listed player is the local player and no
		// round has begun (CurrentRound 0). The invite button needs a free seat below
		// SANGONG_PLAYER_MAX_NUM.
		_startBtn.SetActive(players[0].PlayerId == GlobalData.myModel.PlayerId&&room.CurrentRound < 1);

		// 是否可以邀请
		_inviteBtn.SetActive(SingletonMonoBehavior<UserManager>.Instance.CheckStatus&&players.Length<SanGongConfig.SANGONG_PLAYER_MAX_NUM);
	
		// 还原玩家对应的位置
		for(int i = 0; i < _playersUI.Length;i++)
		{
			// Every slot is hidden before the layout. Filled slots are then switched on again, so
			// players who have left do not remain visible.
			_playersUI[i].gameObject.SetActive(false);
		}

        SanGongPlayerModel myModel = SingletonMonoBehavior<SanGongModelManager>.Instance.GetPlayer(GlobalData.myModel.PlayerId);
        // 自己
        _playersUI [0].gameObject.SetActive (true);
		// Slot 0 is always the local player, whatever chair the player holds.
		_playersUI [0].Init (myModel);
		_playersUI [0].ChairId = myModel.ChairId;
		_playersUI [0].HideAllCard ();

		for(int i = 0; i < players.Length;i++)
		{
            SanGongPlayerModel playerModel = SingletonMonoBehavior<SanGongModelManager>.Instance.GetPlayer(players[i].PlayerId);
			if(myModel.PlayerId == playerModel.PlayerId)
				continue;
			// Seats rotate so that the local chair sits at slot 0. Adding the maximum before
			// subtracting keeps the uint arithmetic from wrapping. Example with a maximum of 6: my
			// chair 4 and chair 1 give 6+1-4 = 3; chair 5 gives 5-4 = 1.
			uint seatIndex = uint.MaxValue;
			if(playerModel.ChairId > myModel.ChairId)
			{
				seatIndex = playerModel.ChairId - myModel.ChairId;
			}
			else
			{
				seatIndex = SanGongConfig.SANGONG_PLAYER_MAX_NUM + playerModel.ChairId - myModel.ChairId;
			}

			// The slot is initialised, shown and marked, and it gets its ChairId so that later
			// chair lookups find it.
			_playersUI[seatIndex].Init(playerModel);

			_playersUI[seatIndex].gameObject.SetActive(true);

			// 显示玩家等待
			_playersUI[seatIndex].ShowWaitingImage(room.GameStatus == SanGongGame.SanGongGameStatus.SanGongReady &&
				players[i].RoomStatus == EPlayerRoomStatus.Waiting);
			// 显示玩家准备
			_playersUI[seatIndex].ShowReadyImage(players[i].RoomStatus == EPlayerRoomStatus.Ready);

			_playersUI[seatIndex].ChairId = playerModel.ChairId;

			_playersUI[seatIndex].HideAllCard();
		}
	}

	/// <summary>
	/// A new arrival rebuilds every seat rather than adding one slot.
	/// </summary>
	private void OnRmJoinOther(PlayerModel[] players)
	{
		JoinOne (players);
	}

	// 离开房间
	private void OnRmLeave(SanGongRoomModel room, SanGongPlayerModel player)
	{
		// Slot 0 holds the local chair, so a match means the local player left, and the screen
		// returns to the home scene.
		if(player.ChairId == _playersUI[0].ChairId)
		{
			// 自己离开房间
			for(int i = 0; i < _playersUI.Length;i++)
			{
				_playersUI[0].ChairId = SanGongRoomModel.NO_CHAIR;
			}
			SingletonMonoBehavior<SanGongTabController>.Instance.Goto(EScene.SanGongHome);
		}
		else
		{
			// Another player leaving shows a toast and frees that slot. The start button is then
			// worked out again from the new player count.
			SingletonMonoBehavior<UIController>.Instance.ShowToast(string.Format("玩家【{0}】离开了房间",player.PlayerName),EToast.Up);
			// 玩家离开
			SanGongPlayerUI playerUi = GetPlayerByChairId(player.ChairId);
			playerUi.gameObject.SetActive(false);
			playerUi.ChairId = SanGongRoomModel.NO_CHAIR;

			_startBtn.SetActive(room.GameStatus == SanGongGame.SanGongGameStatus.SanGongWaitingPlayerJoin && room.OwnerIsSelf() && room.GetPlayerCount() > 1);
		}
	}

	// 解散房间
	private void OnRmDisband(RoomDissolveResponse resp)
	{
		// A forced disband leaves at once. Any other disband opens the vote panel with the
		// remaining time and the sponsor.
		if(resp.isForce)
		{
			SingletonMonoBehavior<SanGongTabController>.Instance.Goto(EScene.SanGongHome);

			SingletonMonoBehavior<UIController>.Instance.ShowToast(string.Format("【{0}】解散了房间",resp.sponsorName),EToast.Up);
		}
		else
		{
			_disbandUI.Open (resp.surplusDissolveTime, resp.sponsorId, resp.sponsorName);
		}
	}

	// 解散房价同意
	private void OnRmDisbandAgree(uint surplusDissolveTime, PlayerIdNamePair sponsor, PlayerIdNamePair[] playerNames)
	{
		// Opens the vote panel if it is not already open, so an agreement that arrives first still
		// shows the vote, and then records the agreement.
		if(!_disbandUI.IsOpen())
		{
			_disbandUI.Open (surplusDissolveTime, sponsor.playerId, sponsor.playerName);
		}

		_disbandUI.OnDisbandAgree (sponsor.playerId,playerNames);
	}

	// 解散房间拒绝 
	private void OnRmDisbandRefuse(ulong playerId, string playerName)
	{
		// Passes the refusal to the vote panel.
		_disbandUI.OnDisbandFail (playerId,playerName);
	}

	// 解散房间取消
	private void OnRmDisbandCancel(ulong playerId, string playerName)
	{
		// Passes the cancellation to the vote panel.
		_disbandUI.OnDisbandCancel (playerId,playerName);
	}


	// 游戏状态推送消息
	private void OnGameStatusPush(SanGongGame.SanGongGameStatusPush push)
	{
        SanGongRoomModel room = SingletonMonoBehavior<SanGongModelManager>.Instance.SanGongRoomModel;
        // On Ready, ready players get card backs and the ready mark. For the others a waiting mark
        // is shown, and if that player is the local one the round result panel is opened.
        if (push.currentRoomStatus == SanGongGame.SanGongGameStatus.SanGongReady)
        {
            PlayerModel[] playerModels = room.GetAllPlayer();
            for (int i = 0; i < playerModels.Length; i++)
            {
                SanGongPlayerModel model = playerModels[i] as SanGongPlayerModel;
                SanGongPlayerUI playerUi = GetPlayerByChairId(model.ChairId);
                if (playerModels[i].RoomStatus == EPlayerRoomStatus.Ready)
                {
                    playerUi.SetAllCardBackSide();
                    playerUi.Ready();

                    if (model.PlayerId == GlobalData.myModel.PlayerId)
                    {
                        _roundResultUI.Close();
                    }
                }
                else
                {
                    playerUi.ShowWaitingImage(true);
                    if (model.PlayerId == GlobalData.myModel.PlayerId)
                    {
                        _roundResultUI.UpdateData(false);
                        _roundResultUI.Open();
                    }
                }
            }
        }
        else
        {
            // Any other status refreshes the operate panel. In SanGong, Playing also restarts the
            // turns and the clock.
            SanGongPlayerModel myModel = room.GetPlayerById(GlobalData.myModel.PlayerId) as SanGongPlayerModel;
            _operateUI.Show(SanGongConfig.SanGongGameType, room, myModel);
            if (SanGongConfig.SanGongGameType == SanGongGame.enGameType.SANGONG_TYPE)
            {
                if (push.currentRoomStatus == SanGongGame.SanGongGameStatus.SanGongPlaying)
                {
                    // All seats are ended, then every seated non-banker begins again, so each
                    // player starts the open-card phase with a fresh turn state while the clock
                    // runs from the server's remaining time.
                    SetAllTurnEnd();
					SetAllTurnBegin(room.BankerChairId);
                    _clockUI.ClockStart(push.sangongOpenCardSurplusTime);
                }
            }
        }
    }

	// 房间通知选择
	private void OnStatusSelect(SanGongRoomModel room, SanGongPlayerModel player,bool isSelect)
	{
		// Only the local player's selection clears the operate panel.
		if(player.PlayerId == GlobalData.myModel.PlayerId)
		{
			_operateUI.Reset();
		}
	}


	// 游戏开始 （第一个下的闲家会触发）
	private void OnBattleStart(SanGongRoomModel room, PlayerModel[] players)
	{
		// A scratch panel left open from the last round is closed.
		if(_gglUi.IsOpen())
		{
			_gglUi.Close();
		}
		
		// The same-IP panel appears only in round 1.
		if(room.CurrentRound == 1)
		{
            _sanGongSameIPUI.Open(players);
		}
		
		// Cleared so that the ready button sends ready instead of reopening a room result.
		_isRoomOver = false;
		_inviteBtn.SetActive(false);
		_startBtn.SetActive(false);

		UpdateRound ();
		// SanGong deals SANGONG_CARDS_NUM cards and plays that many deal sounds; MuShi deals 2.
		if (SanGongConfig.SanGongGameType == SanGongGame.enGameType.SANGONG_TYPE) {
			OnSanGongBattleStart (room, players);
			StartCoroutine (OpenStartSound (SanGongConfig.SANGONG_CARDS_NUM));
		} else {
			OnMuShiBattleStart (room, players);
			StartCoroutine (OpenStartSound (2));
		}
	}

	private void OnSanGongBattleStart(SanGongRoomModel room, PlayerModel[] players)
	{
		for(int i = 0; i < players.Length; i++)
		{
			SanGongPlayerModel player = players[i] as SanGongPlayerModel;
			SanGongPlayerUI playerUi = GetPlayerByChairId(player.ChairId);
			if(null == playerUi)
			{
				continue;
			}
			playerUi.ShowWaitingImage(false);

			playerUi.ShowReadyImage(false);

			// IsBanker is set on each listed seat from the room's banker chair.
			playerUi.IsBanker = room.BankerChairId == player.ChairId;

			// A zero bet is not shown.
			if(player.AddScore != SanGongGame.enAddScoreNumber.SCORE_0)
			{
				playerUi.ShowAddScore(player.AddScore);
			}

			// 从左到右发牌发牌
			playerUi.DealingCard(SanGongConfig.SANGONG_CARDS_NUM,()=>{

				// 显示牌
				if(GlobalData.myModel.PlayerId == player.PlayerId)
				{
					// After dealing, if the local model already records a SANGONG_CUO_PAI
					// operator, the scratch panel reopens with the last card. The cards are then
					// shown with the third face down.
					if(player.SanGongOperator == SanGongGame.enSanGongOperator.SANGONG_CUO_PAI)
					{
						_gglUi.ResetAndOpen();
						_gglUi.UpdateData(SingletonMonoBehavior<Game>.Instance.TextureManager.LoadBigPoker(player.GetLastCard()));
					}
					playerUi.ShowCards(player.GetCards());
					playerUi.SetThirdCardBackSide();
				}
				else
				{
					// Other players' cards are turned over only if the model already holds them.
					if(player.GetCardCount()>0)
					{
						playerUi.OpenAllCard(false, player.GetCards(), player.SanGongRuleType);
					}
				}
			});

			// Non-banker turns start at once, without waiting for the deal animation.
			if(player.ChairId != room.BankerChairId)
			{
				playerUi.TurnBegin ();
			}
		}
		// 显示倒计时 
		if(room.GameStatus == SanGongGame.SanGongGameStatus.SanGongPlaying)
		{
			// The clock runs only in Playing, from the remaining time stored on the room.
			_clockUI.ClockStart(room.SangongOpenCardSurplusTime);
		}
	}
    /// <summary>
    /// 木虱开始游戏
    /// </summary>
    /// <param name="room"></param>
    /// <param name="players"></param>
	private void OnMuShiBattleStart(SanGongRoomModel room, PlayerModel[] players)
	{
		// MuShi start: same loop as SanGong, but with 2 cards and turn rules that depend on the
		// status.
		for(int i = 0; i < players.Length; i++)
		{
			SanGongPlayerModel player = players[i] as SanGongPlayerModel;
			SanGongPlayerUI playerUi = GetPlayerByChairId(player.ChairId);
			if(null == playerUi)
			{
				continue;
			}

			playerUi.ShowReadyImage(false);
			playerUi.IsBanker = room.BankerChairId == player.ChairId;

			if(player.AddScore != SanGongGame.enAddScoreNumber.SCORE_0)
			{
				playerUi.ShowAddScore(player.AddScore);
			}
			// 发牌前有些出特别处理
			playerUi.DealingCard(2 ,()=>{

				// 如果房间状态为下分状态时有玩家可执行比牌操作
				if(room.GameStatus == SanGongGame.SanGongGameStatus.SanGongAddScore)
				{
					// During AddScore every non-banker gets a turn at once.
					if(player.ChairId != room.BankerChairId)
					{
						playerUi.TurnBegin();
					}
				}
				else 
				{
					// Otherwise only the current turn's seat begins, the arrow snaps to it, and
					// the operate panel appears if that seat is the local player.
					if(player.ChairId == room.GetWhoTurnChairID())
					{
						playerUi.TurnBegin();
						UpdateWhoTurn(room.GetWhoTurnChairID(),true);
						if(player.PlayerId == GlobalData.myModel.PlayerId)
						{
							_operateUI.Show (SanGongGame.enGameType.MUSHI_TYPE, room, player);
						}
					}
					else if(player.MushiOperator == SanGongGame.enMuShiOperator.CUO_PAI)
					{
						// A seat that is already scratching also shows as in turn.
						playerUi.TurnBegin();
					}
				}

				// 显示牌
				if(GlobalData.myModel.PlayerId == player.PlayerId)
				{
					// 显示挂挂乐的那一张
					if(player.MushiOperator == SanGongGame.enMuShiOperator.CUO_PAI)
					{
						// The local player's scratch panel reopens with the hidden last card.
						_gglUi.ResetAndOpen();
						_gglUi.UpdateData(SingletonMonoBehavior<Game>.Instance.TextureManager.LoadBigPoker(player.GetLastCard()));
					}

					if(player.GetCardCount() > 0)
					{
						// The local player sees the first two cards with the hand type and
						// decoration.
						playerUi.ShowFirstAndSecond(true, player.MuShiRuleType, player.MuShiRuleDecorate, player.GetFirstCard(), player.GetSecondCard());
					}
				}
				else
				{
					if(player.GetCardCount() > 0)
					{
						// Other players' cards are revealed only when the model holds them.
						playerUi.OpenMuShiAllCard(false, player.GetCards(), player.MuShiRuleType, player.MuShiRuleDecorate);
					}
				}
			});
		}
	}

    /// <summary>
    /// 发牌音效
    /// </summary>
    /// <param name="cardCount"></param>
    /// <returns></returns>
	private IEnumerator OpenStartSound(int cardCount)
	{
		// Each card plays a deal sound followed by a 0.3 s wait. Then 0.2 s later the cooldown
		// plays. For 2 cards, the sounds fall at 0 s and 0.3 s and the cooldown at 0.8 s.
		for(int i = 0; i < cardCount; i++) {
			
			SingletonMonoBehavior<AudioController>.Instance.PlayOneShot(SanGongConfig.AUDIO_4_DEALHAND);
			yield return new WaitForSeconds (0.3f);
		}

        yield return new WaitForSeconds(0.2f);
        SingletonMonoBehavior<AudioController>.Instance.PlayOneShot(SanGongConfig.AUDIO_4_COOLDOWN);
    }

	// 局结束
	private void OnRoundOver(SanGongGame.SanGongBattleRoundOverResponse resp)
	{
		// Any open scratch panel is closed before the results are shown.
		if(_gglUi.IsOpen())
		{
			_gglUi.Close();
		}

        
        SanGongRoomModel room = SingletonMonoBehavior<SanGongModelManager>.Instance.SanGongRoomModel;

        // 清空状态
        room.GameStatus = SanGongGame.SanGongGameStatus.SanGongReady;

		// The round is added to the history panel before the seats are updated.
		_retrospectUI.AddResult (resp.roundResult);

		SanGongGame.SanGongBattleResult[]  results =  resp.roundResult.battleResults.ToArray();
        

        for (int i = 0; i < results.Length; i++)
        {
            // The model is looked up by the result's chair id and reset after its seat is updated.
            SanGongPlayerModel model = SingletonMonoBehavior<SanGongModelManager>.Instance.GetPlayer(results[i].playerChairID);
            if (SanGongConfig.SanGongGameType == SanGongGame.enGameType.MUSHI_TYPE)
            {
                PokerCard[] pbCards = results[i].cards.ToArray();
                SanGongPlayerUI playerUi = GetPlayerByChairId(results[i].playerChairID);
                // All cards are revealed. The first argument is true only for the local player's
                // seat.
                playerUi.OpenMuShiAllCard(model.PlayerId == GlobalData.myModel.PlayerId,PBUtility.PB2ModelCards(pbCards), results[i].muShiRulePair.ruleType, results[i].muShiRulePair.ruleDecorate);
            }
            else
            {
                PokerCard[] pbCards = results[i].cards.ToArray();
                SanGongPlayerUI playerUi = GetPlayerByChairId(results[i].playerChairID);
                playerUi.OpenAllCard(model.PlayerId == GlobalData.myModel.PlayerId,PBUtility.PB2ModelCards(pbCards), results[i].sanGongRuleType);
            }

			SanGongPlayerUI resultUi = GetPlayerByChairId(results[i].playerChairID);
			// The running total is set, then the change for this round is animated.
			resultUi.Score = results[i].totalScore;
			resultUi.PlayScoreTextAnimate(results[i].score,true);
			model.Reset();
            if (model.PlayerId == GlobalData.myModel.PlayerId)
            {
                // A score above zero counts as a win; zero counts as no win.
                _roundResultUI.UpdateData(results[i].score > 0);
            }
        }
		// The round result panel opens 2 s later, while the chip animation starts now.
		StartCoroutine (DelayOpenRoundResult ());

		PlayChipAnimation (results);

        // The operate panel, clock, turn marks and arrow are cleared for the next round.
        _operateUI.Reset();
        _clockUI.Reset();

		SetAllTurnEnd ();
	}

	IEnumerator DelayOpenRoundResult()
	{
		// 延迟弹出局结果
		yield return new WaitForSeconds (2f);
		_roundResultUI.Open ();
	}

	// 播放筹码效果
	private void PlayChipAnimation(SanGongGame.SanGongBattleResult[] results)
    {
		for(int i = 0; i < results.Length; i++) {
			// In the fish mode every pair of players with different hand types trades chips, at
			// the smaller of their two bets. Chips fly from the lower hand type to the higher,
			// staggered by 0.5 s for each i. Equal hand types exchange nothing.
			if(SanGongConfig.SanGongGameType == SanGongGame.enGameType.MUSHI_TYPE && SanGongConfig.MuShiPlayingMethod == SanGongGame.enPlayingMethod.MUSHI_FISH)
			{
				// 两两对比
				for(int j = i+1; j < results.Length; j++)
				{
					if(results[i].muShiRulePair.ruleType != results[j].muShiRulePair.ruleType)
					{
						// The larger ruleType value is treated as the stronger hand.
						bool iWins = results[i].muShiRulePair.ruleType > results[j].muShiRulePair.ruleType;
						SanGongPlayerUI winnerUi = GetPlayerByChairId(iWins ? results[i].playerChairID : results[j].playerChairID);
						SanGongPlayerUI loserUi = GetPlayerByChairId(iWins ? results[j].playerChairID : results[i].playerChairID);
						// Takes the smaller bet; on equal bets results[i] is used.
						SanGongGame.enAddScoreNumber smallerAddScore = SanGongGame.enAddScoreNumber.SCORE_0;
						// 获取最小的加分
						if(results[i].addScore > results[j].addScore)
						{
							smallerAddScore = results[j].addScore;
						}
						else
						{
							smallerAddScore = results[i].addScore;
						}

						// The chip sprite name is "sangong_battle_chip" followed by the integer
						// value of the bet enum.
						Sprite chipImage = SingletonMonoBehavior<Game>.Instance.TextureManager.LoadCommon(("sangong_battle_chip") + ((int)smallerAddScore));
						// Example delays: i=0 gives 0 s and i=2 gives 1.0 s, so the flights come
						// in waves by player.
						StartCoroutine(_chipEmitter.LaunchWithDelay(0.5f * i, chipImage, loserUi.GetAvatarTransform().position, winnerUi.GetAvatarTransform().position));
					}
				}
			}
			else
			{
				// Outside fish mode, each non-banker's chips animate toward the banker after 1 s,
				// carrying that player's signed score. The banker's own row, and a banker with no
				// visible seat, are skipped.
				SanGongPlayerUI playerUi = GetPlayerByChairId(results[i].playerChairID);

				uint bankerChairId = SingletonMonoBehavior<SanGongModelManager>.Instance.SanGongRoomModel.BankerChairId;
				if(bankerChairId != results[i].playerChairID)
				{
					SanGongPlayerUI bankerUi = GetPlayerByChairId(bankerChairId);
					if(null != bankerUi)
					{
						StartCoroutine(playerUi.PlayChipAnimateWithDelay(1f ,bankerUi.GetAvatarTransform(), results[i].score));
					}
				}
			}
		}
    }

	// 房间结束
	private void OnRoomOver(SanGongGame.RoundBattleResult result)
	{
		// Any open vote panel is closed once the room ends.
		_disbandUI.Close ();

        SanGongRoomModel room = SingletonMonoBehavior<SanGongModelManager>.Instance.SanGongRoomModel;
        // The room result panel gets the final results now and is opened 2 s later.
        _roomResultUI.Init(room, result.battleResults.ToArray());

		// Makes the round ready button open the room result instead of sending ready.
		_isRoomOver = true;
		StartCoroutine (DelayShowRoomResult ());
	}

	IEnumerator DelayShowRoomResult()
	{
		yield return new WaitForSeconds (2f);
		_roomResultUI.Open ();
	}

	// 玩家准备 1
	private void OnReady(ulong playerId)
	{
		// The local player's own ready closes the round result panel.
		if (playerId == GlobalData.myModel.PlayerId)
		{
			_roundResultUI.Close();
		}

        uint chairId = SingletonMonoBehavior<SanGongModelManager>.Instance.GetPlayer(playerId).ChairId;

		SanGongPlayerUI playerUi = GetPlayerByChairId(chairId);
		if(null == playerUi)
		{
			_log.Warning("OnReady -- 未初始化 "+_playersUI.Length);
			return;
		}
		// The seat returns to card backs and swaps its waiting mark for the ready mark.
		playerUi.SetAllCardBackSide();
		playerUi.ShowWaitingImage(false);
		playerUi.ShowReadyImage (true);
	}

	// 庄家开牌
	private void OnBankerOpenCard()
	{
        uint chairId = SingletonMonoBehavior<SanGongModelManager>.Instance.SanGongRoomModel.BankerChairId;
		SanGongPlayerModel playerModel = SingletonMonoBehavior<SanGongModelManager>.Instance.GetPlayer(chairId);
		SanGongPlayerUI playerUi = GetPlayerByChairId(chairId);
    }

	// 决定庄家
	private void OnDetermineBanker(uint bankerChair)
	{
		// 告诉当前是那个玩家是庄头
		foreach (SanGongPlayerUI playerUi in _playersUI) {
			// Each slot is the banker only if its ChairId equals the pushed chair.
			playerUi.IsBanker = bankerChair == playerUi.ChairId;
		}
	}

	// 加分
	private void OnAddScore(SanGongPlayerModel player, SanGongGame.enAddScoreNumber score)
	{
		// Shows the local bet and plays its sound. In MuShi the cards and hand type are shown at
		// the same time.
		SanGongPlayerUI playerUi = GetPlayerByChairId(player.ChairId);
		playerUi.ShowAddScore (score);
		
		if(SanGongConfig.SanGongGameType == SanGongGame.enGameType.MUSHI_TYPE)
		{
			// 牌型和加分可以同时出现
			playerUi.ShowCards(true, player.MuShiRuleType, player.MuShiRuleDecorate, player.Cards);
		}
		
		// 播放对应的音乐
		SingletonMonoBehavior<AudioController>.Instance.PlayOneShot(SanGongConfig.GetAddScoreNumberSound(score));
	}

	// 其他人下分
	private void OnOtherAddScore(SanGongPlayerModel player, SanGongGame.enAddScoreNumber score)
	{  
		// Another player's bet: the same mark and sound without showing cards.
		SanGongPlayerUI playerUi = GetPlayerByChairId(player.ChairId);
		playerUi.ShowAddScore (score);

		SingletonMonoBehavior<AudioController>.Instance.PlayOneShot(SanGongConfig.GetAddScoreNumberSound(score));
	}

	// 牌型操作
	private void OnSMSanGongOperator(SanGongGame.SanGongOperatorResponse resp)
	{
        SanGongRoomModel room = SingletonMonoBehavior<SanGongModelManager>.Instance.SanGongRoomModel;
        // The player is resolved by the response's chair.
        SanGongPlayerModel player = room.GetPlayerByChair(resp.playerChairID) as SanGongPlayerModel;
		SanGongPlayerUI playerUi = GetPlayerByChairId(resp.playerChairID);

		// 摊牌
		if(resp.sanGongOperator == SanGongGame.enSanGongOperator.OPEN_PAI || resp.sanGongOperator == SanGongGame.enSanGongOperator.SANGONG_CUO_PAI_FINISH)
		{
			// 显示
			if(GlobalData.myModel.PlayerId != player.PlayerId)
			{
				// 显示牌
				playerUi.OpenAllCard(false, player.GetCards(), player.SanGongRuleType);
				
				// 显示对应的牌型
				SingletonMonoBehavior<AudioController>.Instance.PlayOneShot(SanGongConfig.GetRuleSoundName(player.SanGongRuleType));
								
			}
			else
			{
				// The local player's other cards are already face up, so only the last card is
				// turned.
				playerUi.OpenSelfLastCard(player.GetLastCard(),player.SanGongRuleType);
			}
		}
		// 搓牌
		else if(resp.sanGongOperator == SanGongGame.enSanGongOperator.SANGONG_CUO_PAI)
		{
			// Scratching opens the scratch panel only on the local player's screen.
			if(player.PlayerId == GlobalData.myModel.PlayerId)
			{
				_gglUi.ResetAndOpen();
				_gglUi.UpdateData(SingletonMonoBehavior<Game>.Instance.TextureManager.LoadBigPoker(player.GetLastCard()));
			}
		}
	}


	/// <summary>
	/// True for slots 1 to 4 and false for slot 0 and any slot that is not found. The result picks
	/// the side that the chat bubble flies from.
	/// </summary>
	private bool IsOnPlayerRight(SanGongPlayerUI optPlayerUi)
	{
		// 找到在玩家右边的玩家
		for(int i = 0; i < _playersUI.Length; i++)
		{
			if(optPlayerUi == _playersUI[i])
			{
				if(i==1 || i == 2 || i== 3 || i == 4)
				{
					return true;
				}
				return false;
			}
		}
		return false;
	}
	// 木虱操作
	private void OnSMMuShiOperator(SanGongGame.MuShiOperatorResponse resp)
	{
		// Every turn mark and the arrow are cleared before the next turn is set.
		SetAllTurnEnd ();
        SanGongRoomModel room = SingletonMonoBehavior<SanGongModelManager>.Instance.SanGongRoomModel;
		SanGongPlayerModel myPlayer = room.GetPlayerById (GlobalData.myModel.PlayerId) as SanGongPlayerModel;


		SanGongPlayerModel operatorPlayer = room.GetPlayerByChair(resp.operatorChairID) as SanGongPlayerModel;

		SanGongPlayerUI operatorUi = GetPlayerByChairId(resp.operatorChairID);
		

		// The bubble text and the sound both depend on the choice, the hand type and whether the
		// operator is the banker.
		string content = SanGongConfig.GetMuShiOperatorName(resp.enMuShiSelect, operatorPlayer.MuShiRuleType, operatorPlayer.ChairId == room.BankerChairId);
		_chatEmitter.Launch (IsOnPlayerRight(operatorUi), content, operatorUi.GetChatZonePosition ());
		SingletonMonoBehavior<AudioController>.Instance.PlayOneShot (
			SanGongConfig.GetMuShiOperatorSound (resp.enMuShiSelect, operatorPlayer.MuShiRuleType, operatorPlayer.ChairId == room.BankerChairId));

		// For the local operator: scratching opens the panel, while draw or scratch-finished
		// reveals the last card with hand, decoration and multiple. Other operators show all their
		// cards if known.
		if(resp.operatorChairID == myPlayer.ChairId)
		{
			if(resp.enMuShiSelect == SanGongGame.enMuShiOperator.CUO_PAI)
			{
				// 挂挂乐
				_gglUi.ResetAndOpen ();
				_gglUi.UpdateData (SingletonMonoBehavior < Game > .Instance.TextureManager.LoadBigPoker (myPlayer.GetLastCard ()));
			}else if(resp.enMuShiSelect == SanGongGame.enMuShiOperator.BU_PAI || resp.enMuShiSelect == SanGongGame.enMuShiOperator.CUO_PAI_FINISH)
			{
				operatorUi.OpenMuShiSelfLastCard(myPlayer.GetLastCard(), myPlayer.MuShiRuleType, myPlayer.MuShiRuleDecorate, myPlayer.MuShiTimes);
			}
		}
		else
		{
			// 显示没翻开的那一张
			if(operatorPlayer.GetCardCount() > 0)
			{
				operatorUi.OpenMuShiAllCard(false, operatorPlayer.Cards, operatorPlayer.MuShiRuleType, operatorPlayer.MuShiRuleDecorate);
			}
		}
		
		// The next seat starts its turn only if it is visible, and the operate panel appears when
		// that seat is local.
		SanGongPlayerUI turnPlayerUi = GetPlayerByChairId(resp.mushiOperatorPair.whoTurnChairID);
		if(null != turnPlayerUi)
		{
			// 下一个玩家开始操作
			turnPlayerUi.TurnBegin();
			// SetAllTurnEnd has just hidden the arrow, so this argument is false and the arrow
			// turns toward the next seat.
			UpdateWhoTurn(room.GetWhoTurnChairID(), _lightImage.IsActive());
			
			// 如果当前是自己 显示对应的文字
			if(resp.mushiOperatorPair.whoTurnChairID == myPlayer.ChairId)
			{
				_operateUI.Show (SanGongGame.enGameType.MUSHI_TYPE, room, myPlayer);
			}
		}
	}

	// 木虱 下分以及庄家摊牌
	private void OnSMMushiAllAddScoreFinish(SanGongRoomModel room ,SanGongGame.MushiAllAddScoreFinishPush push)
	{
		// 庄家开始摊牌
		SanGongPlayerModel myPlayer = room.GetPlayerById(GlobalData.myModel.PlayerId) as SanGongPlayerModel;
			
		// The turn seat from the push starts. The arrow snaps if it is hidden and turns if it is
		// already shown.
		SanGongPlayerUI playerUi =  GetPlayerByChairId (push.mushiOperatorPair.whoTurnChairID);
		
		if(null != playerUi)
		{
			// 自己下分以后才能比牌
			playerUi.TurnBegin();
			UpdateWhoTurn(room.GetWhoTurnChairID(), ! _lightImage.IsActive());
		}

		// 如果自己是庄家 显示比牌操作
		if(push.mushiOperatorPair.whoTurnChairID == myPlayer.ChairId)
		{
			// The local player gets the compare options only on their own turn; otherwise the
			// panel is cleared.
			_operateUI.Show(SanGongGame.enGameType.MUSHI_TYPE, room, myPlayer );
		}
		else
		{
			_operateUI.Reset ();
		}
	}

	// BattleManager 聊天文字
	private void OnBMChatWord(ulong playerId, string word)
	{
		// Messages from players with no visible seat are logged and dropped.
		SanGongPlayerModel playerModel  = SingletonMonoBehavior<SanGongModelManager>.Instance.GetPlayer(playerId);
		// 通过玩家id获取玩家对象ui
		SanGongPlayerUI playerUi = GetPlayerByChairId(playerModel.ChairId);
		if(null == playerUi)
		{
			_log.Warning("OnChatWord"+_playersUI.Length);
			return;
		}

		// 切割元素
		if(word.StartsWith("chat:"))
		{
			// 玩家聊天 
			string content = word.Substring (word.IndexOf (':') + 1);
			// "chat:" messages carry free text after the first colon, shown as a bubble and in the
			// chat log.
			_chatEmitter.Launch(IsOnPlayerRight(playerUi), content, playerUi.GetChatZonePosition());
			_chatUI.AppendTextCell (playerId == GlobalData.myModel.PlayerId, playerModel.Avatar, content);
		}
		else if(word.StartsWith("voice_time:"))
		{
			// 玩家语音
			word = word.Substring(word.IndexOf (':') + 1);
			string[] infos = word.Split('#');
			if(infos.Length < 2)
			{
				_log.Error("语音格式错误");
				return;
			}
			uint time;
			if(!uint.TryParse(infos[0], out time))
			{
				_log.Error("语音格式错误");
				return;
			}
			string fileUrl = infos[1];

			// Integer division, so 999 ms gives 0 and is dropped, while 1000 ms is kept.
			if(time / 1000 < 1)
			{
				_log.Error("语音时间小于1秒");
				return;
			}

			playerUi.LastVoiceUrl = fileUrl;
			playerUi.LastVoiceTime = time;

			// Playback and animation run only while the screen is active, but the chat log always
			// gets the cell. Example: 2500 ms animates for 2.5 s.
			if(gameObject.activeInHierarchy)
			{
				_voiceBtn.SetEnable(false);
				playerUi.PlayTalkAnimate((float)time / 1000, ()=>{
					_voiceBtn.SetEnable(true);
				});

				// 播放语音
				_imSdk.RecordStartPlayUrl (fileUrl);
			}
			_chatUI.AppendVoiceCell (playerId == GlobalData.myModel.PlayerId, playerModel.Avatar, fileUrl, time);
		}
		else
		{
			// Any other word is a preset phrase key that looks up both its text and its sound for
			// the current mode.
			string chatText = SanGongConfig.GetWordText(SanGongConfig.SanGongGameType, word);
			string soundPath = SanGongConfig.GetWordSound(SanGongConfig.SanGongGameType, word);
			SingletonMonoBehavior<AudioController>.Instance.PlayOneShot(soundPath);
			_chatEmitter.Launch(IsOnPlayerRight(playerUi), chatText, playerUi.GetChatZonePosition());
			_chatUI.AppendTextCell (playerId == GlobalData.myModel.PlayerId, playerModel.Avatar, chatText);
		}
	}

	// 表情
	private void OnBMChatExpression(ulong playerId, string expression)
	{
		// 表情
		if(expression.StartsWith("face"))
		{
			// Face expressions play on the sender's seat. A log cell is added only when a single
			// icon sprite loads.
			SanGongPlayerModel playerModel = SingletonMonoBehavior<SanGongModelManager>.Instance.GetPlayer(playerId);
			SanGongPlayerUI playerUi = GetPlayerByChairId(playerModel.ChairId);
			if(null == playerUi)
			{
				_log.Warning("OnChatExpression -- 未初始 "+_playersUI.Length);
				return;
			}
			Sprite[] sprs = SingletonMonoBehavior<Game>.Instance.TextureManager.LoadFaceSprites(expression);
			playerUi.PlayFaceAnimate(sprs,()=>{
			}, -1); 
			Sprite faceSpr = SingletonMonoBehavior<Game>.Instance.TextureManager.LoadFaceSprite(expression);
			if(null != faceSpr)
			{
				_chatUI.AppendImageCell(GlobalData.myModel.PlayerId == playerId, playerModel.Avatar, faceSpr);
			}
		}
		// 魔法表情
		else if(expression.StartsWith("magic"))
		{
			// Format "<resource>:<target player id>". With no id, or an id that does not parse,
			// the message is dropped.
			string[] parts = expression.Split(':');
			string resName = parts[0];
			// 发送玩家id
			ulong targetPlayerId;
			if(parts.Length < 2 || !ulong.TryParse(parts[1], out targetPlayerId))
			{
				_log.Warning("OnMagicExpression -- 格式错误");
				return;
			}
			SanGongPlayerModel playerModel = SingletonMonoBehavior<SanGongModelManager>.Instance.GetPlayer(playerId);
			SanGongPlayerUI playerUi = GetPlayerByChairId(playerModel.ChairId);
			SanGongPlayerModel targetPlayerModel = SingletonMonoBehavior<SanGongModelManager>.Instance.GetPlayer(targetPlayerId);
			// A target with no model or no seat is treated as missing.
			SanGongPlayerUI targetPlayerUi = null == targetPlayerModel ? null : GetPlayerByChairId(targetPlayerModel.ChairId);
			if(null == playerUi || null == targetPlayerUi)
			{
				_log.Warning("OnMagicExpression -- 未初始 "+_playersUI.Length);
				return;
			}
			Sprite[] sprs = SingletonMonoBehavior<Game>.Instance.TextureManager.LoadFaceSprites(resName);
			Sprite magicIcon = SingletonMonoBehavior<Game>.Instance.TextureManager.LoadFaceSprite(resName);
			// Flies from the sender's avatar to the target's.
			_magicEmitter.Launch (resName, sprs, magicIcon, 
				playerUi.GetAvatarTransform().position,
				targetPlayerUi.GetAvatarTransform().position);
		}
	}


	// 玩家最后的声音事件
	private void OnPlayerLastVoiceEvent(uint chairId)
	{
		// Replays the seat's stored last clip only if one was recorded.
		SanGongPlayerUI playerUi = GetPlayerByChairId(chairId);
		if(!string.IsNullOrEmpty(playerUi.LastVoiceUrl))
		{
			playerUi.PlayLastVoice();
			// 播放语音
			_imSdk.RecordStartPlayUrl(playerUi.LastVoiceUrl);
		}
	}
	// 展示玩家信息
	private void OnShowPlayerInfo(uint chairId)
	{
        SanGongRoomModel room = SingletonMonoBehavior<SanGongModelManager>.Instance.SanGongRoomModel;
        // Opens the info panel with the player sitting in that chair.
        SanGongPlayerModel playerModel = room.GetPlayerByChair(chairId) as SanGongPlayerModel;
		_sanGongPlayerInfoUI.Open(chairId, playerModel);
	}


	#region 三公操作事件
	public void OnSanGongOperateScoreEvent(int score)
	{
		// The enum comes from casting the int. The local model's bet is set after the request is
		// sent.
		_operateUI.Reset ();
		BattleManagerExSanGong.SendSanGongAddScore (SingletonMonoBehavior<BattleManager> .Instance, (SanGongGame.enAddScoreNumber)score);
        SanGongRoomModel room = SingletonMonoBehavior<SanGongModelManager>.Instance.SanGongRoomModel;
        SanGongPlayerModel myModel = room.GetPlayerById(GlobalData.myModel.PlayerId) as SanGongPlayerModel;
        myModel.AddScore = (SanGongGame.enAddScoreNumber)score;
	}

	public void OnSanGongOperateOpenEvent()
	{
		_operateUI.Reset ();
		// Requests opening the cards.
		BattleManagerExSanGong.SendSanGongOpenCard (SingletonMonoBehavior<BattleManager>.Instance);
	}

	public void OnSanGongOperateCuoEvent()
	{
		_operateUI.Reset ();
		// Requests scratching; the panel opens when the server echoes SANGONG_CUO_PAI.
		BattleManagerExSanGong.SendSanGongCuoCard (SingletonMonoBehavior<BattleManager>.Instance);
	}

	// 不是
	public void OnMuShiOperateBuEvent()
	{
		_operateUI.Reset ();
		// Each MuShi choice sends its matching operator.
		BattleManagerExSanGong.SendMuShiOperator (SingletonMonoBehavior<BattleManager>.Instance, SanGongGame.enMuShiOperator.BU_PAI);
	}

	// 搓牌
	public void OnMuShiOperateCuoEvent()
	{ 
		_operateUI.Reset ();
		BattleManagerExSanGong.SendMuShiOperator (SingletonMonoBehavior<BattleManager>.Instance, SanGongGame.enMuShiOperator.CUO_PAI);
	}

	// pass
	public void OnMuShiOperatePassEvent()
	{
		_operateUI.Reset ();
		BattleManagerExSanGong.SendMuShiOperator (SingletonMonoBehavior<BattleManager>.Instance, SanGongGame.enMuShiOperator.PASS);
	}
	#endregion

	#region 局结束操作事件
	// 准备 2
	public void OnRoundReadyEvent()
	{
		// After the room ends, ready reopens the room result instead of sending ready.
		if(_isRoomOver)
		{
			_roomResultUI.Open();
		}
		else
		{
			// 清空卡牌
			// Every slot with a player is cleared, whichever seats the players use.
			for(int i = 0; i < _playersUI.Length; i++)
			{
				if(_playersUI[i].ChairId != SanGongRoomModel.NO_CHAIR)
				{
					_playersUI[i].OnRoundOver();
				}
			}

			// 发送准备
			SingletonMonoBehavior<BattleManager>.Instance.SendReady();
		}
	}
	#endregion

	#region 退出房间事件
    // 取消解散房间
    public void OnDisbandCancelEvent()
	{
		// Each vote button sends its matching room request.
		SingletonMonoBehavior<RoomManager> .Instance.SendCancelDisbandRoom();
	}

	// 同意解散房间
	public void OnDisbandAgreeEvent()
	{
		SingletonMonoBehavior<RoomManager> .Instance.SendAgreeDisbandRoom();
	}

	// 拒绝解散房间
	public void OnDisbandRefuseEvent()
	{
		SingletonMonoBehavior<RoomManager> .Instance.SendRefuseDisbandRoom ();
	}
	#endregion

	// 结果返回房间
	private void OnRoomBackDelegate(SanGongRoomResultUI roomUi)
	{
		// Goes home regardless of which result panel raised the event.
		SingletonMonoBehavior<SanGongTabController> .Instance.Goto (EScene.SanGongHome);
	}

	// 同IP时 同意解散
	private void OnSameIPDisbandEvent()
	{
		// Agreeing in the same-IP panel asks to disband the room.
		SingletonMonoBehavior<RoomManager> .Instance.SendDisbandRoom ();
	}

	// 挂挂乐 打开
	private void OnGuaGuaLeOpened(bool delay)
	{
		// Called when the scratch panel finishes. It passes whether to wait before closing it.
		StartCoroutine (DelayCloseGuaGuaLe (delay));
	}

	private IEnumerator DelayCloseGuaGuaLe(bool delay)
	{
		// When delay is set, the card stays visible for 1 s before the finish is sent.
		if(delay)
		{
			yield return new WaitForSeconds(1f);
			GuaGuaLeOpenCard();
		}
		else
		{
			GuaGuaLeOpenCard();
		}
	}

	// 挂挂乐打开
	private void GuaGuaLeOpenCard()
	{
		// Closes the scratch panel, then SanGong sends the finish; MuShi first turns the local
		// last card and then sends CUO_PAI_FINISH.
		_operateUI.Reset ();
		
		_gglUi.Close();

		if (SanGongConfig.SanGongGameType == SanGongGame.enGameType.SANGONG_TYPE) {
			// 发送三公搓牌结束
			BattleManagerExSanGong.SendSanGongCuoCardFinish (SingletonMonoBehavior<BattleManager> .Instance);
		} else {
            SanGongRoomModel room = SingletonMonoBehavior<SanGongModelManager>.Instance.SanGongRoomModel;
            SanGongPlayerModel player = room.GetPlayerById (GlobalData.myModel.PlayerId) as SanGongPlayerModel;
			// 显示搓牌结束那张牌
			SanGongPlayerUI playerUi = GetPlayerByChairId(player.ChairId);
			playerUi.OpenMuShiSelfLastCard(player.GetLastCard(), player.MuShiRuleType, player.MuShiRuleDecorate, player.MuShiTimes);

			// 发送木虱搓牌结束
			BattleManagerExSanGong.SendMuShiOperator (SingletonMonoBehavior<BattleManager> .Instance, SanGongGame.enMuShiOperator.CUO_PAI_FINISH);
		}
	}

	// 点击菜单c
	public void OnShowMenuClick()
	{
        SanGongRoomModel room = SingletonMonoBehavior<SanGongModelManager>.Instance.SanGongRoomModel;
		SanGongPlayerModel playerModel = room.GetPlayerById (GlobalData.myModel.PlayerId) as SanGongPlayerModel;

		// 自己是闲家时有离开房间的菜单
		if(room.GameStatus == SanGongGame.SanGongGameStatus.SanGongWaitingPlayerJoin && room.BankerChairId != playerModel.ChairId)
		{
			// Opens the menu with false only while waiting for players when the local player is
			// not the banker; otherwise it opens with true.
			_sanGongMenuUi.Open(false);
		}
		else
		{
			_sanGongMenuUi.Open(true);
		}
    }

	// 点击聊天按钮
	public void OnChatClick()
	{
		_chatUI.Open();
	}

	// 点击表情按钮
	public void OnExpressionClick()
	{
		_expressionUI.Open();
	}

	// 常用语点击
	public void OnSlangClick()
	{
		_slangUI.Open ();
	}

	// 返回主页面
	public void OnButtonBackClick()
	{
		SingletonMonoBehavior<RoomManager> .Instance.SendLeaveRoom ();
	}

	// 菜单解散
	public void OnMenuDisbandRoom()
	{
        SanGongRoomModel room = SingletonMonoBehavior<SanGongModelManager>.Instance.SanGongRoomModel;

		// 当前是第一局 直接解散
		if(room.CurrentRound == 0)
		{
			// Before any round (CurrentRound 0) a confirm dialog comes first; after that the
			// request is sent straight away.
			SingletonMonoBehavior<UIController> .Instance.Alert ("解散房间","你确定要解散房间吗？",()=>{

				SingletonMonoBehavior<RoomManager> .Instance.SendDisbandRoom();
			},EAlert.OkAndCancel);
		}
		else
		{
			SingletonMonoBehavior<RoomManager> .Instance.SendDisbandRoom();
		}

	}

	// 菜单离开
	public void OnMenuLeaveRoom()
	{
		SingletonMonoBehavior<RoomManager> .Instance.SendLeaveRoom ();
	}

	// 菜单设置
	public void OnMenuShowSettingRoom()
	{
		_optionsUI.Open(false);
	}

	// 分享给微信
	private void ShareToWeixinMessage()
	{
        SanGongRoomModel room = SingletonMonoBehavior<SanGongModelManager>.Instance.SanGongRoomModel;
		IShareSDK shareSDK = ShareSDKHelper.CreateShareSDK();
		string title = string.Empty;
		string playerMethod = null;


		if(SanGongConfig.SanGongGameType == SanGongGame.enGameType.MUSHI_TYPE)
		{
			// The room id text already holds "房间号：<id>", so the title reads like
			// "JQK木虱【房间号：<id>】".
			title = string.Format("{0}【{1}】","JQK木虱",_roomIdText.text);
			// The share text adds ",4鬼" only in four-ghost mode.
			playerMethod = SanGongConfig.GetPlayingMethodName(SanGongConfig.MuShiPlayingMethod) + (SanGongConfig.MuShiGhost != SanGongGame.enMuShiGhost.FOUR_GHOST ? string.Empty : ",4鬼");
		}
		else
		{
			title = string.Format("{0}【{1}】","JQK三公",_roomIdText.text);
			playerMethod = SanGongConfig.GetPlayingMethodName(SanGongConfig.SanGongPlayingMethod);
		}

		// The mode name plus the multiple name of the active mode.
		string times = string.Format("{0} {1}", playerMethod, SanGongConfig.GetSanGongTimesName(SanGongConfig.SanGongGameType == SanGongGame.enGameType.MUSHI_TYPE ? SanGongConfig.MuShiMultiple : SanGongConfig.SanGongMultiple));
		// Uses the round count stored by Init and the current player count.
		string desc = string.Format("[玩法：{0}]，{1}局，已有{2}人在等你",times,GlobalSetting.maxRound,room.GetPlayerCount());

		shareSDK.ShareToWeixinMessage (title, desc, "http://share.example/");
	}

	// 打开微信
	private void OpenWeixin()
	{
		// Opens the messaging app without sharing anything.
		IShareSDK shareSDK = ShareSDKHelper.CreateShareSDK();
		shareSDK.OpenWeixin ();
	}
	// 点击邀请按钮
	public void OnButtonInvite()
	{
		ShareToWeixinMessage ();
	}

	// 点击微信按钮
	public void OnWeixinClick()
	{
		OpenWeixin ();
	}

	// 点击统计按钮
	public void OnTongJiClick()
	{
		// Opens the history panel with the current room model.
		_retrospectUI.Open (SingletonMonoBehavior<SanGongModelManager>.Instance.SanGongRoomModel);
	}

	// 点击开始
	public void OnButtonStart()
	{
		// Sends the start request; this button is shown only when the room can start.
		SingletonMonoBehavior<RoomManager> .Instance.SendStartReadyRoom ();
	}
	#endregion

	// 语音长按
	public void OnVoiceDown()
	{
		// Pressing the button opens the recording panel and starts recording.
		_talkUI.Open ();
		_imSdk.RecordStart ();
	}

	public void OnVoiceUp()
	{
		_talkUI.Close ();
	
		// Releasing stops the recording and sends the clip as "voice_time:<ms>#<url>" when the SDK
		// returns it.
		_imSdk.RecordStop ((uint time, string fileUrl)=>{
			SingletonMonoBehavior<BattleManager>.Instance.SendWord("voice_time:"+time+'#'+fileUrl);
		});
	}

	public void OnVoiceExit()
	{
		// 停止上传
		_talkUI.Close();
		// Stopping with no callback ends the recording without sending it.
		_imSdk.RecordStop(null);
	}

	// 语音播放时间到事件
	private void OnTalkMaxTimeEvent(float maxTime)
	{
		_log.Debug("OnTalkMaxTimeEvent maxTime : "+ maxTime);
		// 自动弹起
		_talkUI.Close();

		// Reaching the maximum time sends the clip, the same as releasing the button.
		_imSdk.RecordStop ((uint time, string fileUrl)=>{
			SingletonMonoBehavior<BattleManager>.Instance.SendWord("voice_time:"+time+'#'+fileUrl);
		});
	}
	
	// 聊天面板 播放语音事件
	private void OnChatPlayVoiceEvent(string url)
	{
		// Chat log playback goes straight to the SDK.
		_imSdk.RecordStartPlayUrl(url);
	}

	/// <summary>
	/// Both overrides are empty, so this screen reacts only to the manager events wired in Start.
	/// </summary>
	public override void OnPlatformSocketData (ushort cmd, ProtoBuf.IExtensible body) {}
	public override void OnGameSocketData (ushort cmd, ProtoBuf.IExtensible body) {}
}
