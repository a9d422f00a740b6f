/*
 * Lets the player choose a game type before creating a room, and for each type the round count,
 * play rule and multiple, plus a ghost-card count for the MuShi type. Open stores the
 * round-to-diamond price table and then Reset replays the choices saved in PlayerPrefs through the
 * same handlers the UI toggles call. Each handler moves its selection marker and writes the choice
 * to SanGongConfig, GlobalSetting.maxRound or PlayerPrefs. Both game types share one round list
 * and one diamond label. Creation is handed to RoomManager, and the dialog closes when RoomManager
 * raises its room scene push event.
 */
using Model;
using VelbeRo.Protobuf;
using ProtoBuf;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// 创建房间界面
/// </summary>
public class SanGongCreateRoomUI : Dialog
{
    /// <summary>
    /// Option panel for the first game type. OnGameTypeChanged shows it and hides _muShiNode for
    /// index 0, and does the reverse for any other index.
    /// </summary>
    [SerializeField]
    private GameObject _sanGongNode;
    [SerializeField]
    private GameObject _muShiNode;

    /// <summary>
    /// 当前开房花费的钻石
    /// </summary>
    [SerializeField]
    private GameObject _diamondObj;

    /// <summary>
    /// 当前开房花费的钻石
    /// </summary>
    [SerializeField]
    private Text _diamondText;

    /// <summary>
    /// Tab images switched together with the two option panels in OnGameTypeChanged.
    /// </summary>
    [SerializeField]
    private Image _sangongTag;

    [SerializeField]
    private Image _mushiTag;

    /// <summary>
    /// 穆氏鬼牌开关
    /// </summary>
    [SerializeField]
    private Toggle _muShiGhostToggle;

    /// <summary>
    /// Selection markers. Each handler moves its marker to 4 units below the anchored position of
    /// the chosen button.
    /// </summary>
    [SerializeField]
    private Image _sangongRoundSelect;
    [SerializeField]
    private Image _sangongBankerSelect;
    [SerializeField]
    private Image _sangongTimesSelect;

    [SerializeField]
    private Image _mushiRoundSelect;
    [SerializeField]
    private Image _mushiBankerSelect;
    [SerializeField]
    private Image _mushiTimesSelect;

    /// <summary>
    /// Marker targets. In each handler, indexes 0, 1 and 2 map to these buttons in the order they
    /// are declared for that group.
    /// </summary>
    [SerializeField]
    private Image _sangongRoundBtn10;
    [SerializeField]
    private Image _sangongRoundBtn20;
    [SerializeField]
    private Image _sangongRuleBtnBawang;
    [SerializeField]
    private Image _sangongRuleBtnSangong;
    [SerializeField]
    private Image _sangongMultiples1;
    [SerializeField]
    private Image _sangongMultiples3;
    [SerializeField]
    private Image _sangongMultiples5;

    [SerializeField]
    private Image _mushiRoundBtn10;
    [SerializeField]
    private Image _mushiRoundBtn20;
    [SerializeField]
    private Image _mushiRuleBtnBawang;
    [SerializeField]
    private Image _mushiRuleBtnSangong;
    [SerializeField]
    private Image _mushiRuleBtnMushiyu;
    [SerializeField]
    private Image _mushiMultiples1;
    [SerializeField]
    private Image _mushiMultiples3;
    [SerializeField]
    private Image _mushiMultiples5;

    /// <summary>
    /// 配置的房卡花销
    /// </summary>
    private RoundDiamond[] _infos;

    /// <summary>
    /// 三公游戏类型集合
    /// </summary>
    private SanGongGame.enGameType[] _gameTypes = new SanGongGame.enGameType[]
    {
        SanGongGame.enGameType.SANGONG_TYPE,
        SanGongGame.enGameType.MUSHI_TYPE
    };

    /// <summary>
    /// 游戏局数集合
    /// </summary>
    private uint[] _rounds = new uint[]
    {
        10, 20
    };

    /// <summary>
    /// 三公游戏玩法集合
    /// </summary>
    private SanGongGame.enPlayingMethod[] _rules = new SanGongGame.enPlayingMethod[]
    {
        SanGongGame.enPlayingMethod.BA_WANG, SanGongGame.enPlayingMethod.SANGONG_POINT9
    };

    /// <summary>
    /// 三公游戏倍数集合
    /// </summary>
    private SanGongGame.enMultiple[] _multiples = new SanGongGame.enMultiple[]
    {
        SanGongGame.enMultiple.ONE, SanGongGame.enMultiple.THREE, SanGongGame.enMultiple.FIVE
    };

    /// <summary>
    /// 穆氏游戏玩如集合
    /// </summary>
    private SanGongGame.enPlayingMethod[] _muShiRules = new SanGongGame.enPlayingMethod[]
    {
        SanGongGame.enPlayingMethod.BA_WANG, SanGongGame.enPlayingMethod.TIAN_GONG, SanGongGame.enPlayingMethod.MUSHI_FISH
    };

    /// <summary>
    /// 穆氏游戏倍数集合
    /// </summary>
    private SanGongGame.enMultiple[] _muShiMultiples = new SanGongGame.enMultiple[]
    {
        SanGongGame.enMultiple.ONE, SanGongGame.enMultiple.THREE, SanGongGame.enMultiple.FIVE
    };

    /// <summary>
    /// 穆氏鬼牌数量集合
    /// </summary>
    private SanGongGame.enMuShiGhost[] _muShiKingNums = new SanGongGame.enMuShiGhost[]
    {
        SanGongGame.enMuShiGhost.TWO_GHOST, SanGongGame.enMuShiGhost.FOUR_GHOST
    };

    //**************************************************************************

    /// <summary>
    /// 开始
    /// </summary>
    private void Start()
    {
        // The diamond cost display follows the user's check status, read once when the component
        // starts.
        _diamondObj.SetActive(UserManager.Instance.CheckStatus);

        // Subscribed for the life of the component. The handler closes the dialog when the server
        // pushes room scene info.
        RoomManager.Instance.OnSanGongRoomSceneInfoPushEvent += OnRMSanGongRoomSceneInfoPushEvent;
    }

    /// <summary>
    /// 打开
    /// </summary>
    public void Open(RoundDiamond[] infos)
    {
        // _infos must be set before Reset, because the round handlers that Reset reaches look up
        // prices in it.
        _infos = infos;

        // Reset runs before Open so the dialog appears with the saved choices already applied.
        Reset();
        Open();
    }

    /// <summary>
    /// 加载数据
    /// </summary>
    private int LoadPrefs(string key)
    {
        // A missing key yields index 0, which is the first entry of each option array.
        int value = 0;
        if (PlayerPrefs.HasKey(key))
        {
            value = PlayerPrefs.GetInt(key);
        }

        return value;
    }

    /// <summary>
    /// 重置
    /// </summary>
    private void Reset()
    {
        // GameType
        SanGongConfig.SanGongGameType = _gameTypes[LoadPrefs(SanGongConfig.SANGONG_GAME_TYPE)];
        // The game type is applied first because OnGameTypeChanged also applies the saved round
        // for that type, which sets GlobalSetting.maxRound and the diamond label. Every stored
        // index must lie within its array, or the lookup throws IndexOutOfRangeException.
        OnGameTypeChanged(LoadPrefs(SanGongConfig.SANGONG_GAME_TYPE));

        SanGongConfig.SanGongPlayingMethod = _rules[LoadPrefs(SanGongConfig.SANGONG_RULE)];
        OnRuleToggleChanged(LoadPrefs(SanGongConfig.SANGONG_RULE));

        SanGongConfig.SanGongMultiple = _multiples[LoadPrefs(SanGongConfig.SANGONG_MULTIPLE)];
        OnMultipleToggleChanged(LoadPrefs(SanGongConfig.SANGONG_MULTIPLE));

        // MuShi
        SanGongConfig.MuShiPlayingMethod = _muShiRules[LoadPrefs(SanGongConfig.MUSHI_RULE)];
        // The MuShi rule and multiple are restored even while the first game type is shown, so the
        // MuShi panel already shows the saved choices when the player switches tabs.
        OnMuShiRuleToggleChanged(LoadPrefs(SanGongConfig.MUSHI_RULE));

        SanGongConfig.MuShiMultiple = _muShiMultiples[LoadPrefs(SanGongConfig.MUSHI_MULTIPLE)];
        OnMuShiMultipleToggleChanged(LoadPrefs(SanGongConfig.MUSHI_MULTIPLE));

        // Any stored value other than 1 maps to index 0, the two-ghost entry. The toggle shows the
        // same choice.
        SanGongConfig.MuShiGhost = _muShiKingNums[PlayerPrefs.GetInt(SanGongConfig.MUSHI_KING_NUM) == 1 ? 1 : 0];
        _muShiGhostToggle.isOn = PlayerPrefs.GetInt(SanGongConfig.MUSHI_KING_NUM) == 1;
    }

    /// <summary>
    /// Scans the server-supplied table in order and returns the diamond price of the first entry
    /// whose round matches, or 0 when none does. Example: with entries 10→2 and 20→4, round 20
    /// returns 4 and round 30 returns 0.
    /// </summary>
    private int GetRoundDiamond(uint round)
    {
        foreach (RoundDiamond info in _infos)
        {
            if (round == info.round)
            {
                return info.diamond;
            }
        }

        return 0;
    }

    /// <summary>
    /// 游戏类型改变
    /// </summary>
    public void OnGameTypeChanged(int value)
    {
        // Index 0 selects the first game type and any other index shows the MuShi panel, but
        // _gameTypes[value] below accepts only 0 or 1.
        if (value == 0)
        {
            _sangongTag.gameObject.SetActive(true);
            _mushiTag.gameObject.SetActive(false);

            _sanGongNode.SetActive(true);
            _muShiNode.SetActive(false);
        }
        else
        {
            _sangongTag.gameObject.SetActive(false);
            _mushiTag.gameObject.SetActive(true);

            _sanGongNode.SetActive(false);
            _muShiNode.SetActive(true);
        }

        SanGongConfig.SanGongGameType = _gameTypes[value];
        PlayerPrefs.SetInt(SanGongConfig.SANGONG_GAME_TYPE, value);

        // Both saved round indexes are read, but only the one for the active type is applied. This
        // lets each type keep its own round choice while both refresh the shared maxRound and
        // diamond label.
        int round = LoadPrefs(SanGongConfig.SANGONG_ROUND);
        int muShiRound = LoadPrefs(SanGongConfig.MUSHI_ROUND);

        if (SanGongConfig.SanGongGameType == SanGongGame.enGameType.SANGONG_TYPE)
        {
            GlobalSetting.maxRound = _rounds[round];
            OnRoundToggleChanged(round);
        }
        else
        {
            GlobalSetting.maxRound = _rounds[muShiRound];
            OnMuShiRoundToggleChanged(muShiRound);
        }
    }

    /// <summary>
    /// 局数改变
    /// </summary>
    public void OnRoundToggleChanged(int value)
    {
        if (value == 0)
        {
            // The marker sits 4 units below the chosen button.
            _sangongRoundSelect.rectTransform.anchoredPosition3D = (_sangongRoundBtn10.rectTransform.anchoredPosition3D - Vector3.up * 4);
        }
        else
        {
            _sangongRoundSelect.rectTransform.anchoredPosition3D = (_sangongRoundBtn20.rectTransform.anchoredPosition3D - Vector3.up * 4);
        }

        // Example: value 1 gives maxRound 20 and a label of "x" followed by the price for 20
        // rounds, or "x0" when the table has no 20-round entry.
        GlobalSetting.maxRound = _rounds[value];
        _diamondText.text = "x" + GetRoundDiamond(_rounds[value]).ToString();

        PlayerPrefs.SetInt(SanGongConfig.SANGONG_ROUND, value);
    }

    /// <summary>
    /// 玩法改变
    /// </summary>
    public void OnRuleToggleChanged(int value)
    {
        // 0 selects the first rule button and any other value selects the second, which matches
        // the order of _rules.
        if (value == 0)
        {
            _sangongBankerSelect.rectTransform.anchoredPosition3D = (_sangongRuleBtnBawang.rectTransform.anchoredPosition3D - Vector3.up * 4);
        }
        else
        {
            _sangongBankerSelect.rectTransform.anchoredPosition3D = (_sangongRuleBtnSangong.rectTransform.anchoredPosition3D - Vector3.up * 4);
        }

        SanGongConfig.SanGongPlayingMethod = _rules[value];

        PlayerPrefs.SetInt(SanGongConfig.SANGONG_RULE, value);
    }

    /// <summary>
    /// 倍数改变
    /// </summary>
    public void OnMultipleToggleChanged(int value)
    {
        // 0, 1 and any other value map to the 1x, 3x and 5x markers. _multiples[value] still
        // requires a value below 3.
        if (value == 0)
        {
            _sangongTimesSelect.rectTransform.anchoredPosition3D = (_sangongMultiples1.rectTransform.anchoredPosition3D - Vector3.up * 4);
        }
        else if (value == 1)
        {
            _sangongTimesSelect.rectTransform.anchoredPosition3D = (_sangongMultiples3.rectTransform.anchoredPosition3D - Vector3.up * 4);
        }
        else
        {
            _sangongTimesSelect.rectTransform.anchoredPosition3D = (_sangongMultiples5.rectTransform.anchoredPosition3D - Vector3.up * 4);
        }

        SanGongConfig.SanGongMultiple = _multiples[value];

        PlayerPrefs.SetInt(SanGongConfig.SANGONG_MULTIPLE, value);
    }

    /// <summary>
    /// 穆氏局数改变
    /// </summary>
    public void OnMuShiRoundToggleChanged(int value)
    {
        // Works like OnRoundToggleChanged but saves under the MuShi key, so the two types keep
        // separate round choices.
        if (value == 0)
        {
            _mushiRoundSelect.rectTransform.anchoredPosition3D = (_mushiRoundBtn10.rectTransform.anchoredPosition3D - Vector3.up * 4);
        }
        else
        {
            _mushiRoundSelect.rectTransform.anchoredPosition3D = (_mushiRoundBtn20.rectTransform.anchoredPosition3D - Vector3.up * 4);
        }

        GlobalSetting.maxRound = _rounds[value];
        _diamondText.text = "x" + GetRoundDiamond(_rounds[value]).ToString();

        PlayerPrefs.SetInt(SanGongConfig.MUSHI_ROUND, value);
    }

    /// <summary>
    /// 穆氏玩法改变
    /// </summary>
    public void OnMuShiRuleToggleChanged(int value)
    {
        // Three rule buttons map to indexes 0, 1 and 2, in the same order as _muShiRules.
        if (value == 0)
        {
            _mushiBankerSelect.rectTransform.anchoredPosition3D = (_mushiRuleBtnBawang.rectTransform.anchoredPosition3D - Vector3.up * 4);
        }
        else if (value == 1)
        {
            _mushiBankerSelect.rectTransform.anchoredPosition3D = (_mushiRuleBtnSangong.rectTransform.anchoredPosition3D - Vector3.up * 4);
        }
        else
        {
            _mushiBankerSelect.rectTransform.anchoredPosition3D = (_mushiRuleBtnMushiyu.rectTransform.anchoredPosition3D - Vector3.up * 4);
        }

        SanGongConfig.MuShiPlayingMethod = _muShiRules[value];

        PlayerPrefs.SetInt(SanGongConfig.MUSHI_RULE, value);
    }

    /// <summary>
    /// 穆式倍数改变
    /// </summary>
    public void OnMuShiMultipleToggleChanged(int value)
    {
        if (value == 0)
        {
            _mushiTimesSelect.rectTransform.anchoredPosition3D = (_mushiMultiples1.rectTransform.anchoredPosition3D - Vector3.up * 4);
        }
        else if (value == 1)
        {
            _mushiTimesSelect.rectTransform.anchoredPosition3D = (_mushiMultiples3.rectTransform.anchoredPosition3D - Vector3.up * 4);
        }
        else
        {
            _mushiTimesSelect.rectTransform.anchoredPosition3D = (_mushiMultiples5.rectTransform.anchoredPosition3D - Vector3.up * 4);
        }

        SanGongConfig.MuShiMultiple = _multiples[value];

        PlayerPrefs.SetInt(SanGongConfig.MUSHI_MULTIPLE, value);
    }

    /// <summary>
    /// 穆氏鬼牌数量改变
    /// </summary>
    public void OnMuShiGhostToggleChanged()
    {
        // Toggle on maps to index 1 and stores 1, the value Reset checks for. Off maps to index 0
        // and stores 0.
        SanGongConfig.MuShiGhost = _muShiKingNums[_muShiGhostToggle.isOn ? 1 : 0];

        PlayerPrefs.SetInt(SanGongConfig.MUSHI_KING_NUM, _muShiGhostToggle.isOn ? 1 : 0);
    }

    /// <summary>
    /// 点击开始按钮
    /// </summary>
    public void OnCreateClick()
    {
        // Only sends the request. The dialog stays open until the room scene push closes it.
        RoomManager.Instance.SendCreateRoom();
    }

    /// <summary>
    /// 等待创建房间响应
    /// </summary>
    private void OnRMSanGongRoomSceneInfoPushEvent()
    {
        Close();
    }
}
