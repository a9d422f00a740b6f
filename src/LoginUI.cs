/*
 * Drives the login screen. It waits for UserManager's game-version reply, then shows either the
 * normal or the WeChat login button depending on CheckStatus, and offers an update when the reply
 * reports a newer version. WeChat login goes ahead only while the agreement toggle is on, and the
 * protocol text is read from file once and cached.
 */
using VelbeRo.Protobuf;
using ProtoBuf;
using UnityEngine;

public class LoginUI : UIViewController
{
    [SerializeField]
    private GameObject _normalLoginButton;
    [SerializeField]
    private GameObject _weChatLoginButton;
    [SerializeField]
    private GameObject _yesIcon;
    [SerializeField]
    private PromptUI _promptUI;
    string _protocol;
    bool _isAgreeProtocol = true;
    private void Start()
    {
        // Subscribing before ConnectIfNeed keeps the version reply from arriving with no handler
        // attached.
        SingletonMonoBehavior<UserManager>.Instance.OnGameVersionInfoEvent += OnUmGameVersionInfoEvent;

        SingletonMonoBehavior<UserManager>.Instance.ConnectIfNeed();
    }

    private void OnUmGameVersionInfoEvent(GetGameVersionInfoResponse resp)
    {
        this._normalLoginButton.SetActive(!SingletonMonoBehavior<UserManager>.Instance.CheckStatus);
        this._weChatLoginButton.SetActive(SingletonMonoBehavior<UserManager>.Instance.CheckStatus);
        if (resp.hasNewVersion)
        {
            _promptUI.OpenUpdate(resp.downloadUrl);
        }
    }
    public void OnButtonWechatLogin()
    {
        if (_isAgreeProtocol)
        {
            SingletonMonoBehavior<UserManager>.Instance.Login();
        }
        else
        {
            SingletonMonoBehavior<UIController>.Instance.Alert("请确认并同意用户协议！", null);
        }
        
    }
    public void OnButtonAgree()
    {
        // The flag starts true, so the first press unticks the agreement and hides the tick icon.
        _isAgreeProtocol = !_isAgreeProtocol;
        _yesIcon.SetActive(_isAgreeProtocol);
    }
    //请查看用户协议
    public void OnLookProtocol()
    {
        if (null == _protocol)
        {
            _protocol = FileUtility.LoadTxt("Protocol.txt");
        }
        SingletonMonoBehavior<UIController>.Instance.Notice(_protocol);
    }
}
