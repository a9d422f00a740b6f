/*
 * Settings dialog that, on opening, syncs the sound and music buttons with GlobalSetting and the
 * language toggles with the saved preference. Each handler updates the global setting, the audio
 * controller and PlayerPrefs together, so the sync in UpdateData also re-saves the current sound
 * and music values.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;


using VelbeRo.Protobuf;

public class OptionsUI : Dialog
{
    [SerializeField]
    private Button _soundOnBtn;
    [SerializeField]
    private Button _soundOffBtn;

    [SerializeField]
    private Button _musicOnBtn;
    [SerializeField]
    private Button _musicOffBtn;

    [SerializeField]
    private Toggle[] _languageToggles;

    public void Open(bool showLogout)
    {
        base.Open();
        UpdateData(showLogout);
    }

    private void UpdateData(bool showLogout)
    {
        OnButtonSound(GlobalSetting.isSoundOpen);
        OnButtonMusic(GlobalSetting.isMusicOpen);

        LoadPrefs(SanGongConfig.SANGONG_LANGUAGE, _languageToggles);
    }

    private int LoadPrefs(string key, Toggle[] toggles)
    {
        // Without a saved value the first toggle is chosen; a saved index outside the array makes
        // toggles[id] throw.
        int id = 0;
        if (PlayerPrefs.HasKey(key))
        {
            id = PlayerPrefs.GetInt(key);
        }
        for (int i = 0; i < toggles.Length; i++)
        {
            // The other toggles are switched off before the chosen one is switched on.
            if (i != id)
            {
                toggles[i].isOn = false;
            }
        }
        toggles[id].isOn = true;
        return id;
    }

    public void OnButtonLogout()
    {
        SingletonMonoBehavior<UserManager>.Instance.Logout();
    }

    public void OnCloseClick()
    {
        Close();
    }
    
    public void OnButtonSound(bool isOn)
    {
        GlobalSetting.isSoundOpen = isOn;

        _soundOnBtn.gameObject.SetActive(isOn);
        _soundOffBtn.gameObject.SetActive(!isOn);

        SingletonMonoBehavior<AudioController>.Instance.SoundOnOff();
        // Stored as 1 for on and 0 for off.
        PlayerPrefs.SetInt("IsSoundOpen", !isOn ? 0 : 1);
    }

    public void OnButtonMusic(bool isOn)
    {
        GlobalSetting.isMusicOpen = isOn;
        // Only the on button is checked for null; when it is missing, both music buttons are
        // skipped.
        if (null != _musicOnBtn)
        {
            _musicOnBtn.gameObject.SetActive(isOn);
            _musicOffBtn.gameObject.SetActive(!isOn);
        }

        SingletonMonoBehavior<AudioController>.Instance.MusicOnOff();
        PlayerPrefs.SetInt("IsMusicOpen", !isOn ? 0 : 1);
    }

    public void OnLanguageChange(int idx)
    {
        // The toggle index is cast directly to the language enum, so toggle order must match enum
        // order.
        SanGongConfig.EnLanguage = (enLanguageType)idx;
        PlayerPrefs.SetInt(SanGongConfig.SANGONG_LANGUAGE, idx);
    }
}
