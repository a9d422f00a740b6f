/*
 * Pops up a seat's player profile with avatar, name, ID, IP and gender, plus a row of magic cells.
 * Open records the seat and the player ID that the voice and magic actions use later. Choosing a
 * magic cell closes the popup and sends an expression through BattleManager that names the cell
 * and the target player.
 */
using Model;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// 玩家信息界面
/// </summary>
public class SanGongPlayerInfoUI : Dialog
{
    /// <summary>
    /// 头像
    /// </summary>
    [SerializeField]
    private Image _avatar;

    /// <summary>
    /// 名字
    /// </summary>
    [SerializeField]
    private Text _name;

    /// <summary>
    /// 标识
    /// </summary>
    [SerializeField]
    private Text _id;

    /// <summary>
    /// ip
    /// </summary>
    [SerializeField]
    private Text _ip;

    /// <summary>
    /// 性别男人
    /// </summary>
    [SerializeField]
    private GameObject _genderBoy;

    /// <summary>
    /// 性别女人
    /// </summary>
    [SerializeField]
    private GameObject _genderGirl;

    /// <summary>
    /// Each cell is subscribed once in Start and refreshed with its array index in Open.
    /// </summary>
    [SerializeField]
    private SanGongMagicCell[] _magicCells;

    private ulong _playerId;

    /// <summary>
    /// 点击语音回调(座位Id)
    /// </summary>
    private System.Action<uint> _onVoiceEvent;

    /// <summary>
    /// Stays uint.MaxValue until the first Open. OnVoiceEvent receives this value.
    /// </summary>
    private uint _chairId = uint.MaxValue;

    /// <summary>
    /// 点击语音回调(座位Id)
    /// </summary>
    public System.Action<uint> OnVoiceEvent
    {
        set { _onVoiceEvent = value; }
        get { return _onVoiceEvent; }
    }

    //**************************************************************************

    public void Start()
    {
        for (int i = 0; i < _magicCells.Length; i++)
        {
            SanGongMagicCell cell = _magicCells[i];
            cell.OnSelectedEvent += OnMagicCellSelectedEvent;
        }
    }

    /// <summary>
    /// 打开
    /// </summary>
    public void Open(uint chairId, PlayerModel model)
    {
        _chairId = chairId;

        _playerId = model.PlayerId;
        _name.text = model.PlayerName;
        _id.text = model.PlayerId.ToString();
        _ip.text = model.Ip;

        // The avatar and gender objects are optional and are skipped when not assigned.
        if (null != _avatar)
        {
            UIController.Instance.LoadImage(_avatar, model.Avatar);
        }

        if (null != _genderBoy)
        {
            // Any gender other than Women shows the boy icon.
            _genderBoy.SetActive(model.Gender != EPlayerGender.Women);
        }
        if (null != _genderGirl)
        {
            _genderGirl.SetActive(model.Gender == EPlayerGender.Women);
        }

        for (int i = 0; i < _magicCells.Length; i++)
        {
            _magicCells[i].UpdateData(i);
        }

        Open();
    }

    /// <summary>
    /// 点击遮罩
    /// </summary>
    public void OnMaskClick()
    {
        Close();
    }

    /// <summary>
    /// 点击了语音按钮
    /// </summary>
    public void OnVoiceClick()
    {
        Close();

        if (_onVoiceEvent != null)
        {
            _onVoiceEvent(_chairId);
        }
    }

    private void OnMagicCellSelectedEvent(int index)
    {
        Close();

        // The cell index becomes 1-based, so index 0 for player 1001 sends "magic1:1001".
        SingletonMonoBehavior<BattleManager>.Instance.SendExpression(string.Format("magic{0}:{1}", index + 1, _playerId));
    }
}
