/*
 * Profile and settings screen. Each Open refreshes the name, id, diamond count and avatar from the
 * global player model and restores the saved language toggle. The sound, music and language
 * handlers update global settings and persist the choice in PlayerPrefs. Treasure-change pushes
 * from the platform socket update the model's diamonds and gold and the shown count. The treasure
 * entry's visibility is set once at Start from UserManager's CheckStatus.
 */
using UnityEngine;
using UnityEngine.UI;
using ProtoBuf;
using VelbeRo.Protobuf;

public class SanGongMyUI : UIViewController
{
    [SerializeField]
    private Image _avatarImage;

    [SerializeField]
    private Text _nameText;

    [SerializeField]
    private Text _idText;

    [SerializeField]
    private ShareUI _shardUI;

    [SerializeField]
    private AboutUI _aboutUI;

    [SerializeField]
    private Button _soundOnBtn;

    [SerializeField]
    private Button _soundOffBtn;

    [SerializeField]
    private GameObject _treasureObj;

    [SerializeField]
    private Text _diamondText;

    [SerializeField]
    private Toggle[] _languageToggles;
    private string _aboutTXT;

    public override void Open()
    {
        base.Open();
        UpdateData();
    }

    void Start()
    {
        _treasureObj.SetActive(SingletonMonoBehavior<UserManager>.Instance.CheckStatus);
    }

    private void UpdateData()
    {
        _nameText.text = GlobalData.myModel.PlayerName;
        _idText.text = "ID:" + GlobalData.myModel.PlayerId.ToString();
        _diamondText.text = GlobalData.myModel.Diamond.ToString();
        SingletonMonoBehavior<UIController>.Instance.LoadImage(_avatarImage, GlobalData.myModel.Avatar);

        LoadPrefs(SanGongConfig.SANGONG_LANGUAGE, _languageToggles);
    }

    private int LoadPrefs(string key, Toggle[] toggles)
    {
        // Defaults to index 0 when no value is saved. The saved index must lie within the toggle
        // array.
        int selectedIdx = 0;
        if (PlayerPrefs.HasKey(key))
        {
            selectedIdx = PlayerPrefs.GetInt(key);
        }
        // Every other toggle is switched off before the chosen one is switched on, so exactly one
        // remains on.
        for (int i = 0; i < toggles.Length; ++i)
        {
            if (i != selectedIdx)
            {
                toggles[i].isOn = false;
            }
        }
        toggles[selectedIdx].isOn = true;
        return selectedIdx;
    }

    public void OnTreasureClick()
    {
        if(SingletonMonoBehavior<UserManager>.Instance.CheckStatus)
        {
            // Shows the UserManager's Agency text in an OK-only alert.
            SingletonMonoBehavior<UIController>.Instance.Alert(SingletonMonoBehavior<UserManager>.Instance.Agency , null, EAlert.Ok, null);
        }
    }

    public void OnShareClick()
    {
        _shardUI.Open();
    }

    public void OnButtonSound(bool isOn)
    {
        GlobalSetting.isSoundOpen = isOn;
        // The on and off buttons mirror the flag, so only one of them is visible.
        _soundOnBtn.gameObject.SetActive(isOn);
        _soundOffBtn.gameObject.SetActive(!isOn);
        SingletonMonoBehavior<AudioController>.Instance.SoundOnOff();
        PlayerPrefs.SetInt("IsSoundOpen", isOn == false ? 0 : 1);
    }

    public void OnButtonMusic(bool isOn)
    {
        GlobalSetting.isMusicOpen = isOn;
        SingletonMonoBehavior<AudioController>.Instance.MusicOnOff();
        PlayerPrefs.SetInt("IsMusicOpen", isOn == false ? 0 : 1);
    }

    public void OnLanguageChange(int idx)
    {
        // The toggle index doubles as the enLanguageType value and is saved under the key
        // LoadPrefs reads, so the toggle order must match the enum.
        SanGongConfig.EnLanguage = (enLanguageType)idx;
        PlayerPrefs.SetInt(SanGongConfig.SANGONG_LANGUAGE, idx);
    }

    public void OnAboutClick()
    {
        // about.txt is read on the first click and cached for later opens.
        if (_aboutTXT == null)
        {
            _aboutTXT = FileUtility.LoadTxt("about.txt");
        }
        _aboutUI.Open(_aboutTXT);
    }

    public void OnLogoutClick()
    {
        // Logout runs only from the alert's confirm callback.
        SingletonMonoBehavior<UIController>.Instance.Alert("你确认要退出当前账号吗？", () => { SingletonMonoBehavior<UserManager>.Instance.Logout(); }, EAlert.OkAndCancel, null);
    }

    public override void OnPlatformSocketData(ushort cmd, IExtensible body)
    {
        if (cmd == (ushort)PlatformCmd.CMD_PLAYER_TREASURE_CHANGE_PUSH)
        {
            var push = body as PlayerTreasureChangePush;
            // A negative delta is reported as a positive purchase amount, so a delta of -30
            // reports 30.
            if (push.deltaDiamond < 0)
            {
                StatisticalSDK.SendPurchase(-1 * push.deltaDiamond);
            }
            // The model takes the pushed current totals rather than applying the delta.
            GlobalData.myModel.Diamond = (int)push.currentDiamond;
            GlobalData.myModel.Gold = (int)push.currentGold;
            _diamondText.text = GlobalData.myModel.Diamond.ToString();
        }
    }

    public override void OnGameSocketData(ushort cmd, IExtensible body)
    {
    }
}
