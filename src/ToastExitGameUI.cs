/*
 * Shows an exit confirmation when Escape is pressed on Android; OK quits the application and
 * Cancel re-arms the prompt.
 */
using UnityEngine;

/// <summary>
/// 退出提示
/// </summary>
public class ToastExitGameUI : SingletonMonoBehavior<ToastExitGameUI>
{
    /// <summary>
    /// Escape键按下的次数
    /// </summary>
    private int escapeKeyDownTimes = 0;

    private void Update()
    {
        this.CheckAndroidEscapeKey();
    }

    /// <summary>
    /// 检测Android到Escape键是否按下，是的话显示退出游戏的Toast
    /// </summary>
    private void CheckAndroidEscapeKey()
    {
        // On other platforms, Escape is ignored.
        if (RuntimePlatform.Android == Application.platform
        && Input.GetKeyDown(KeyCode.Escape))
        {
            // Only the first press opens the dialog; later presses just raise the counter until
            // Cancel sets it back to zero.
            escapeKeyDownTimes++;
            if (escapeKeyDownTimes == 1)
            {
                SingletonMonoBehavior<UIController>.Instance.Alert("提示", "是否退出游戏？", this.OnOkBtnClick, EAlert.OkAndCancel, this.OnCancelBtnClick);
            }
        }
    }

    /// <summary>
    /// 确认按钮点击事件
    /// </summary>
    public void OnOkBtnClick()
    {
        Application.Quit();
    }

    /// <summary>
    /// 取消按钮点击事件
    /// </summary>
    public void OnCancelBtnClick()
    {
        this.escapeKeyDownTimes = 0;
    }
}
