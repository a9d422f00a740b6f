using UnityEngine;
using DG.Tweening;

public class CommonUI : MonoBehaviour
{
    [SerializeField]
    private ToastUI _topToastUI;
    [SerializeField]
    private ToastUI _centerToastUI;
    [SerializeField]
    private AlertUI _alertUI;
    [SerializeField]
    private NoticeUI _noticeUI;
    [SerializeField]
    private WaitingUI _waitingUI;


    void Start()
    {
    }

    void Update()
    {
    }

    /// <summary>
    /// Any toast type other than Up or Center is ignored without an error.
    /// </summary>
    public void ShowToast(string msg, EToast type = EToast.Up)
    {
        switch (type)
        {
            case EToast.Up:
                _topToastUI.ShowToast(msg);
                break;
            case EToast.Center:
                _centerToastUI.ShowToast(msg);
                break;
        }
    }

    /// <summary>
    /// Every call reinitialises the single shared AlertUI, so a second alert replaces the text and
    /// callbacks of one that is still open.
    /// </summary>
    public void Alert(string title, string content, System.Action callback = null, EAlert tpye = EAlert.Ok, System.Action cancelCallback = null)
    {
        _alertUI.Init(title, content, callback, tpye, cancelCallback);
        _alertUI.Open();
    }

    public void Notice(string content)
    {
        _noticeUI.Open(content);
    }

    /// <summary>
    /// 显示等待
    /// </summary>
    /// <param name="content"></param>
    public void ShowWaiting(string content)
    {
        _waitingUI.Open(content);
    }

    /// <summary>
    /// 隐藏等待
    /// </summary>
    public void HideWaiting()
    {
        _waitingUI.Close();
    }
}
