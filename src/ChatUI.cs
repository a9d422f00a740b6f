/*
 * A chat dialog that sends typed text through the battle manager and can enable or disable the
 * button that opened it.
 */
using UnityEngine;
using UnityEngine.UI;

public class ChatUI : Dialog
{
    [SerializeField]
    private Scrollbar _faceScrollbar;
    [SerializeField]
    private Scrollbar _wordScrollbar;
    [SerializeField]
    private InputField _inputField;

    /// <summary>
    /// Set by Open; while it is null, EnableButton does nothing.
    /// </summary>
    private Button _chatBtn;

    private void Reset()
    {
        _faceScrollbar.value = 1;
        _wordScrollbar.value = 1;
    }

    public void EnableButton(bool enabled)
    {
        if (null != _chatBtn)
        {
            _chatBtn.interactable = enabled;
            // The button's EventTriggerListener is switched as well, so taps routed through it
            // follow the same flag.
            _chatBtn.GetComponent<EventTriggerListener>().enabled = enabled;
        }
    }

    public void Open(Button chatBtn)
    {
        _chatBtn = chatBtn;
        _inputField.text = string.Empty;
        Open();
        // Both scrollbars go back to the value 1 after the object is active again.
        Reset();
    }

    public void OnCloseClick()
    {
        Close();
    }

    public void OnButtonSend()
    {
        // Whitespace-only input shows a toast and keeps the dialog open; any other input is sent
        // unchanged with a chat: prefix.
        if(_inputField.text.Trim() == string.Empty)
        {
            SingletonMonoBehavior<UIController>.Instance.ShowToast("请输入文字！");
            return;
        }
        SingletonMonoBehavior<BattleManager>.Instance.SendWord("chat:" + _inputField.text);
        Close();
    }
}
