/*
 * Gets the Button and an EventTriggerListener in Start, subscribes PlayAudio to the listener's
 * onClick, and lets SetEnable switch the button's interactivity and the listener together.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// 按钮界面，播放声音用
/// </summary>
public class ButtonUI : MonoBehaviour
{
    /// <summary>
    /// 当前对象上的按钮
    /// </summary>
    private Button _button;

    /// <summary>
    /// 用于为按钮添加声效
    /// </summary>
    private EventTriggerListener _listener;

    private void Start()
    {
        this._button = this.GetComponent<Button>();
        this._listener = EventTriggerListener.Get(this.gameObject);
        if (null != this._listener)
        {
            this._listener.onClick += this.PlayAudio;
        }
    }

    /// <summary>
    /// 播放声效
    /// </summary>
    /// <param name="go"></param>
    private void PlayAudio(GameObject go)
    {
    }

    /// <summary>
    /// Before Start runs, both fields are null, so an earlier call changes nothing; afterwards it
    /// toggles whichever of the two components exists.
    /// </summary>
    public void SetEnable(bool isEnabled)
    {
        if (null != this._button)
        {
            this._button.interactable = isEnabled;
        }
        if (null != this._listener)
        {
            this._listener.enabled = isEnabled;
        }
    }
}
