/*
 * A modal alert with a title and a message, whose buttons close it and then run the stored
 * callback. Init picks between a single OK button and an OK/Cancel pair, and it must run before
 * the alert is shown.
 */
using UnityEngine;
using DG.Tweening;

public class AlertUI : Dialog
{
    [SerializeField]
    private UnityEngine.UI.Text _titleText;
    [SerializeField]
    private UnityEngine.UI.Text _contentText;
    [SerializeField]
    private GameObject _okNode;
    [SerializeField]
    private GameObject _okAndCancelNode;
    
    private System.Action _callback;
    private System.Action _cancelCallback;
    private EAlert _type = EAlert.OkAndCancel;

    public void Init(string title, string content, System.Action callback = null, EAlert type = EAlert.Ok, System.Action cancelCallback = null)
    {
        _titleText.text = title;
        _contentText.text = content;
        _type = type;
        _callback = callback;
        _cancelCallback = cancelCallback;
        // Any type other than Ok shows the two-button node.
        if (_type == EAlert.Ok)
        {
            _okNode.SetActive(true);
            _okAndCancelNode.SetActive(false);
        } 
        else
        {
            _okNode.SetActive(false);
            _okAndCancelNode.SetActive(true);
        }
    }

    public void OnButtonOkClick()
    {
        // The dialog closes before the callback is invoked, so a callback that reopens this same
        // dialog leaves it open.
        Close();
        if (_callback != null)
        {
            _callback.Invoke();
        }
    }

    public void OnButtonCancelClick()
    {
        Close();
        if (_cancelCallback != null)
        {
            _cancelCallback.Invoke();
        }
    }

    public void OnBlackBgClick()
    {
        // Tapping the backdrop dismisses the alert only when neither callback is set, so an alert
        // that waits for a choice cannot be skipped this way.
        if (_cancelCallback == null && _callback == null)
        {
            Close();
        }
    }
}
