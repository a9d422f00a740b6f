/*
 * Builds the player's action panel for the current round state. Show hides every panel, then picks
 * the MuShi or standard layout from the game type. It shows bet or play controls based on the room
 * status, the player's SelectRoomStatus flag and the banker seat, and for MuShi also on whose turn
 * it is and which operations the turn allows. Each button handler forwards the click to the
 * callback the owner assigned, skipping unset ones. Score buttons pass a fixed value from 1 to 5.
 */
using Model;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// 操作界面
/// </summary>
public class SanGongOperateUI : Dialog
{
    /// <summary>
    /// Bet panels for the 3x and 5x multiples. With the 1x multiple neither is shown.
    /// </summary>
    [SerializeField]
    private GameObject _score3Node;

    [SerializeField]
    private GameObject _score5Node;

    /// <summary>
    /// Standard-game play controls, shown during play.
    /// </summary>
    [SerializeField]
    private GameObject _normalNode;

    [SerializeField]
    private GameObject _muShiNode;
    /// <summary>
    /// Pass, bu and cuo buttons. Their visibility comes from the turn operator bits in
    /// ShowMushiNode.
    /// </summary>
    [SerializeField]
    private GameObject _muShiPassObj;

    [SerializeField]
    private GameObject _muShiBuObj;
    [SerializeField]
    private GameObject _muShiCuoObj;

    /// <summary>
    /// Sprite replaced on each turn to label the pass button.
    /// </summary>
    [SerializeField]
    private Image _mushiPassImage;

    //**************************************************************************

    /// <summary>
    /// 选择了分数回调
    /// </summary>
    private System.Action<int> _onSelectedScoreEvent;

    /// <summary>
    /// 点击开按钮
    /// </summary>
    private System.Action _onSanGongOpenEvent;

    /// <summary>
    /// 点击搓按钮
    /// </summary>
    private System.Action _onSanGongCuoEvent;

    /// <summary>
    /// 点击不按钮
    /// </summary>
    private System.Action _onMuShiBuEvent;

    /// <summary>
    /// 点击搓按钮
    /// </summary>
    private System.Action _onMuShiCuoEvent;

    /// <summary>
    /// 点击开/试/过按钮
    /// </summary>
    private System.Action _onMuShiPassEvent;

    /// <summary>
    /// 选择了分数回调
    /// </summary>
    public System.Action<int> OnSelectedScoreEvent
    {
        set { _onSelectedScoreEvent = value; }
        get { return _onSelectedScoreEvent; }
    }

    /// <summary>
    /// 点击开按钮
    /// </summary>
    public System.Action OnSanGongOpenEvent
    {
        set { _onSanGongOpenEvent = value; }
        get { return _onSanGongOpenEvent; }
    }

    /// <summary>
    /// 点击搓按钮
    /// </summary>
    public System.Action OnSanGongCuoEvent
    {
        set { _onSanGongCuoEvent = value; }
        get { return _onSanGongCuoEvent; }
    }

    /// <summary>
    /// 点击不按钮
    /// </summary>
    public System.Action OnMuShiBuEvent
    {
        set { _onMuShiBuEvent = value; }
        get { return _onMuShiBuEvent; }
    }

    /// <summary>
    /// 点击搓按钮
    /// </summary>
    public System.Action OnMuShiCuoEvent
    {
        set { _onMuShiCuoEvent = value; }
        get { return _onMuShiCuoEvent; }
    }

    /// <summary>
    /// 点击开/试/过按钮
    /// </summary>
    public System.Action OnMuShiPassEvent
    {
        set { _onMuShiPassEvent = value; }
        get { return _onMuShiPassEvent; }
    }

    //**************************************************************************

    /// <summary>
    /// 重置界面
    /// </summary>
    public void Reset()
    {
        // Leaves the three MuShi button objects in their last state. ShowMushiNode sets all three
        // whenever it shows _muShiNode.
        _score3Node.SetActive(false);
        _score5Node.SetActive(false);
        _normalNode.SetActive(false);

        _muShiNode.SetActive(false);
    }

    /// <summary>
    /// 显示界面
    /// </summary>
    public void Show(SanGongGame.enGameType gameType, SanGongRoomModel room, SanGongPlayerModel myPlayer)
    {
        // Reset comes first so a panel from an earlier status does not stay visible when the new
        // status shows nothing.
        Reset();

        if (gameType == SanGongGame.enGameType.MUSHI_TYPE)
        {
            ShowMushiNode(room, myPlayer);
        }
        else
        {
            ShowSanGongNode(room, myPlayer);
        }
    }

    /// <summary>
    /// 显示穆氏操作界面
    /// </summary>
    private void ShowMushiNode(SanGongRoomModel room, SanGongPlayerModel myPlayer)
    {
        switch (room.GameStatus)
        {
            case SanGongGame.SanGongGameStatus.SanGongAddScore:
                // Only a player who is not flagged by SelectRoomStatus and not in the banker seat
                // gets a bet panel.
                if ((!myPlayer.SelectRoomStatus) &&
                    myPlayer.ChairId != room.BankerChairId)
                {
                    _score3Node.SetActive(SanGongGame.enMultiple.THREE == SanGongConfig.MuShiMultiple);
                    _score5Node.SetActive(SanGongGame.enMultiple.FIVE == SanGongConfig.MuShiMultiple);
                }
                break;

            case SanGongGame.SanGongGameStatus.SanGongPlaying:
                // Play controls appear only on this player's own turn. On other turns Reset leaves
                // everything hidden.
                if ((!myPlayer.SelectRoomStatus) &&
                    room.GetWhoTurnChairID() == myPlayer.ChairId)
                {
                    string file = string.Empty;
                    // The banker check comes first, so a banker at TianGong8 or above gets the "bi"
                    // sprite rather than "kai". Anything below TianGong8 gets "guo".
                    if (room.BankerChairId == myPlayer.ChairId && myPlayer.MuShiRuleType >= SanGongGame.PbMuShiRuleType.TianGong8)
                    {
                        file = "sangong_battle_bi";
                    }
                    else if (myPlayer.MuShiRuleType >= SanGongGame.PbMuShiRuleType.TianGong8)
                    {
                        file = "sangong_battle_kai";
                    }
                    else
                    {
                        file = "sangong_battle_guo";
                    }

                    // The sprite is reloaded every time this player's turn is shown.
                    _mushiPassImage.sprite = SingletonMonoBehavior<Game>.Instance.TextureManager.LoadCommon(file);

                    _muShiNode.SetActive(true);
                    // The turn operator value is read as enMuShiOperator bits: PASS (8) shows pass,
                    // BU_PAI (4) shows bu, CUO_PAI (16) shows cuo. Example: 12 shows pass and bu but
                    // hides cuo.
                    _muShiPassObj.SetActive(((uint)SanGongGame.enMuShiOperator.PASS == (room.GetWhoTurnOperator() & (uint)SanGongGame.enMuShiOperator.PASS)));
                    _muShiBuObj.SetActive(((uint)SanGongGame.enMuShiOperator.BU_PAI == (room.GetWhoTurnOperator() & (uint)SanGongGame.enMuShiOperator.BU_PAI)));
                    _muShiCuoObj.SetActive(((uint)SanGongGame.enMuShiOperator.CUO_PAI == (room.GetWhoTurnOperator() & (uint)SanGongGame.enMuShiOperator.CUO_PAI)));
                }
                break;
        }
    }

    /// <summary>
    /// 显示三公操作界面
    /// </summary>
    private void ShowSanGongNode(SanGongRoomModel room, SanGongPlayerModel myPlayer)
    {
        switch (room.GameStatus)
        {
            case SanGongGame.SanGongGameStatus.SanGongAddScore:
                // Same betting rule as MuShi, but reading the standard multiple setting.
                if ((!myPlayer.SelectRoomStatus) &&
                    myPlayer.ChairId != room.BankerChairId)
                {
                    _score3Node.SetActive(SanGongGame.enMultiple.THREE == SanGongConfig.SanGongMultiple);
                    _score5Node.SetActive(SanGongGame.enMultiple.FIVE == SanGongConfig.SanGongMultiple);
                }
                break;

            case SanGongGame.SanGongGameStatus.SanGongPlaying:
                // Unlike MuShi, play controls show for every unflagged player, whoever's turn it
                // is.
                _normalNode.SetActive(!myPlayer.SelectRoomStatus);
                break;
        }
    }

    /// <summary>
    /// 点击了开
    /// </summary>
    public void OnOpenClick()
    {
        if (_onSanGongOpenEvent != null)
        {
            _onSanGongOpenEvent();
        }
    }

    /// <summary>
    /// 点击了搓
    /// </summary>
    public void OnTouchClick()
    {
        if (_onSanGongCuoEvent != null)
        {
            _onSanGongCuoEvent();
        }
    }

    /// <summary>
    /// 点击了默认1倍
    /// </summary>
    public void OnScore1Click()
    {
        // Each score button passes its own fixed value. Which buttons can be reached depends on
        // whether the 3x or the 5x panel is shown.
        if (_onSelectedScoreEvent != null)
        {
            _onSelectedScoreEvent(1);
        }
    }

    /// <summary>
    /// 点击了默认2倍
    /// </summary>
    public void OnScore2Click()
    {
        if (_onSelectedScoreEvent != null)
        {
            _onSelectedScoreEvent(2);
        }
    }

    /// <summary>
    /// 点击了默认3倍
    /// </summary>
    public void OnScore3Click()
    {
        if (_onSelectedScoreEvent != null)
        {
            _onSelectedScoreEvent(3);
        }
    }

    /// <summary>
    /// 点击了默认4倍
    /// </summary>
    public void OnScore4Click()
    {
        if (_onSelectedScoreEvent != null)
        {
            _onSelectedScoreEvent(4);
        }
    }

    /// <summary>
    /// 点击了默认5倍
    /// </summary>
    public void OnScore5Click()
    {
        if (_onSelectedScoreEvent != null)
        {
            _onSelectedScoreEvent(5);
        }
    }

    /// <summary>
    /// 点击了不按钮
    /// </summary>
    public void OnMuShiBuClick()
    {
        if (_onMuShiBuEvent != null)
        {
            _onMuShiBuEvent();
        }
    }

    /// <summary>
    /// 点击了搓按钮
    /// </summary>
    public void OnMuShiCuoClick()
    {
        if (_onMuShiCuoEvent != null)
        {
            _onMuShiCuoEvent();
        }
    }

    /// <summary>
    /// 点击了开/试/过按钮
    /// </summary>
    public void OnMuShiPassClick()
    {
        // One handler serves the button whether its sprite is bi, kai or guo.
        if (_onMuShiPassEvent != null)
        {
            _onMuShiPassEvent();
        }
    }
}
