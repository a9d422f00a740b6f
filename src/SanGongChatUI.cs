/*
 * Builds a chat log from cloned bubble templates, with text, voice and image cells in self and
 * other variants. Each append clones a template, parents it under the root content, fills it,
 * loads its avatar and routes its selection to the panel, then regrows the content height.
 * Selecting a text bubble copies its message into the input field. Selecting a voice bubble starts
 * its icon animation and passes its url to the play-voice callback. Sending closes the panel and
 * forwards the input with a "chat:" prefix.
 */
using System;
using DG.Tweening;
using UnityEngine;
using System.Collections.Generic;
using UnityEngine.UI;

/// <summary>
/// Base bubble holding the avatar and frame images. A click hands the cell itself to the selected
/// callback, so the panel can branch on the concrete type.
/// </summary>
public class SanGongChatCellBase : MonoBehaviour
{
    [SerializeField]
    protected Image _avatarImage;

    [SerializeField]
    protected Image _frameImage;

    private Action<SanGongChatCellBase> _onSelectedEvent;
    public Action<SanGongChatCellBase> OnSelectedEvent
    {
        get { return _onSelectedEvent; }
        set { _onSelectedEvent = value; }
    }

    public void UpdateAvatar(string url)
    {
        // Avatar loading from the url is delegated to the UIController singleton.
        SingletonMonoBehavior<UIController>.Instance.LoadImage(_avatarImage, url);
    }

    public virtual void OnCellClick()
    {
        if(_onSelectedEvent != null)
        {
            _onSelectedEvent.Invoke(this);
        }
    }

}

/// <summary>
/// Image bubble: filling it only swaps the displayed sprite.
/// </summary>
public class SanGongChatCellImage : SanGongChatCellBase
{
    [SerializeField]
    private Image _image;

    public void UpdateData(Sprite sprite)
    {
        _image.sprite = sprite;
    }
}

/// <summary>
/// Text bubble whose frame width follows the message length.
/// </summary>
public class SanGongChatCellText : SanGongChatCellBase
{
    [SerializeField]
    private Text _messegeText;

    public string Message
    {
        get { return _messegeText.text; }
    }

    public void UpdateData(string text)
    {
        _messegeText.text = text;
        AdjuestTextRect();
    }

    private void AdjuestTextRect()
    {
        // The frame gets 35 units of padding beyond the text's preferred width, so a text 200 wide
        // gives a frame 235 wide.
        var width = _messegeText.preferredWidth + 35;
        var rect = _frameImage.GetComponent<RectTransform>();
        rect.SetSizeWithCurrentAnchors(RectTransform.Axis.Horizontal, width);
    }
}

/// <summary>
/// Voice bubble that keeps its clip url and length in seconds. While the clip's time runs, the icon
/// fill pulses, and it returns to full when the time is up.
/// </summary>
public class SanGongChatCellVoice : SanGongChatCellBase
{
    [SerializeField]
    private Text _timeText;

    [SerializeField]
    private Image _iconImage;

    private string _url;
    private float _second;

    private DG.Tweening.Tweener _tweenIcon;
    private DG.Tweening.Sequence _sequence;

    public string Url
    {
        get { return _url; }
    }

    /// <summary>
    /// Set when a play-through's timer finishes. PlayAnimation restarts only while this is set, so
    /// clicks during playback start nothing new.
    /// </summary>
    private bool _isOver = false;

    public void UpdateData(bool isSelf, string url, float second)
    {
        _url = url;
        _second = second;
        // Shows whole seconds followed by a double-quote mark, so 3.7 shows as 3".
        _timeText.text = ((int)_second).ToString() + "\"";
        // The uint cast drops the fraction before the width is computed.
        AdjuestTextRect(isSelf, (uint)second);
    }

    private void AdjuestTextRect(bool isSelf, uint second)
    {
        // Width grows by 50 per second from 100 and caps at 385 from 6 seconds on: 5 seconds gives
        // 350, and 6 seconds gives 400, clamped to 385.
        float width = 100 + 50 * second;
        if (width > 385)
        {
            width = 385;
        }

        var rect = _frameImage.GetComponent<RectTransform>();
        rect.SetSizeWithCurrentAnchors(RectTransform.Axis.Horizontal, width);
        // The time label moves outward by the width beyond 100: left for self bubbles, right for
        // others. At width 350 it sits at x -200 or 200.
        if (isSelf)
        {
            _timeText.transform.localPosition = new Vector3(50 - (width - 100), _timeText.transform.localPosition.y, 0);
        }
        else
        {
            _timeText.transform.localPosition = new Vector3(-50 + (width - 100), _timeText.transform.localPosition.y, 0);
        }
    }

    public void PlayAnimation()
    {
        if(_tweenIcon == null)
        {
            // The first play creates a looping yoyo tween that drives the icon fill toward 0 and
            // back every half second. It also creates a sequence that waits the clip length, then
            // pauses the tween, restores full fill and marks the play over.
            _tweenIcon = DG.Tweening.DOTween.To(() => { return _iconImage.fillAmount; }, (x) => { _iconImage.fillAmount = x; }, 0, 0.5f).SetLoops(-1, DG.Tweening.LoopType.Yoyo);
            _sequence = DG.Tweening.DOTween.Sequence();
            _sequence.AppendInterval(_second).AppendCallback(() =>
            {
                _tweenIcon.Pause();
                _iconImage.fillAmount = 1;
                _isOver = true;
            });
        }
        else if(_isOver)
        {
            _isOver = false;
            // Replays restart the existing paused tween and build a new end-of-clip sequence with
            // the same callback.
            _tweenIcon.Restart(true);
            _sequence = DG.Tweening.DOTween.Sequence();
            _sequence.AppendInterval(_second).AppendCallback(() =>
            {
                _tweenIcon.Pause();
                _iconImage.fillAmount = 1;
                _isOver = true;
            });
        }
    }

    /// <summary>
    /// A cleared bubble stops its looping fill and the pending end callback with it.
    /// </summary>
    void OnDestroy()
    {
        _tweenIcon.Kill();
        _sequence.Kill();
    }
}

public class SanGongChatUI : MonoBehaviour
{
    [SerializeField]
    private RectTransform _rootTransform;

    [SerializeField]
    private SanGongChatCellText _templateTextSelfCell;
    [SerializeField]
    private SanGongChatCellText _templateTextOtherCell;

    [SerializeField]
    private SanGongChatCellVoice _templateVoiceSelfCell;
    [SerializeField]
    private SanGongChatCellVoice _templateVoiceOtherCell;

    [SerializeField]
    private SanGongChatCellImage _templateImageSelfCell;
    [SerializeField]
    private SanGongChatCellImage _templateImageOtherCell;

    /// <summary>
    /// Every appended cell, in order. ClearAll destroys them, and the height calculation counts
    /// them.
    /// </summary>
    private List<SanGongChatCellBase> _chatCells = new List<SanGongChatCellBase>();

    [SerializeField]
    private InputField _inputField;

    private Action<string> _onPlayVoiceEvent;
    public Action<string> OnPlayVoiceEvent
    {
        get { return _onPlayVoiceEvent; }
        set { _onPlayVoiceEvent = value; }
    }

    void Start()
    {
        // Hides the templates so that only clones appear. Each append reactivates its clone after
        // instantiating it.
        _templateTextSelfCell.gameObject.SetActive(false);
        _templateTextOtherCell.gameObject.SetActive(false);
        _templateVoiceSelfCell.gameObject.SetActive(false);
        _templateVoiceOtherCell.gameObject.SetActive(false);
        _templateImageSelfCell.gameObject.SetActive(false);
        _templateImageOtherCell.gameObject.SetActive(false);
    }

    public void Open()
    {
        // Each opening starts with an empty input field.
        _inputField.text = string.Empty;
        gameObject.SetActive(true);
    }

    public void Close()
    {
        gameObject.SetActive(false);
    }

    public void ClearAll()
    {
        for (int i = 0; i < _chatCells.Count; ++i)
        {
            UnityEngine.GameObject.Destroy(_chatCells[i].gameObject);
        }
        // The list is cleared after the objects are destroyed, so the height calculation and later
        // appends start from zero.
        _chatCells.Clear();
    }

    private void AdjuestContentHeight()
    {
        // The content gets 80 units per cell, with a floor of 1050. Up to 13 cells keep 1050 (13 ×
        // 80 = 1040), and 14 cells give 1120.
        if (_chatCells.Count * 80 < 1050)
        {
            _rootTransform.SetSizeWithCurrentAnchors(RectTransform.Axis.Vertical, 1050);
        }
        else
        {
            _rootTransform.SetSizeWithCurrentAnchors(RectTransform.Axis.Vertical, _chatCells.Count * 80);
        }
    }

    public void AppendTextCell(bool isSelf, string avatar, string text)
    {
        SanGongChatCellText cell = null;
        if (isSelf)
        {
            cell = GameObject.Instantiate(_templateTextSelfCell);
        }
        else
        {
            cell = GameObject.Instantiate(_templateTextOtherCell);
        }
        cell.gameObject.SetActive(true);
        // Passing false keeps the template's local layout instead of its world position.
        cell.transform.SetParent(_rootTransform, false);
        cell.UpdateData(text);
        cell.UpdateAvatar(avatar);
        // Routes the bubble's click to OnCellSelected on this panel.
        cell.OnSelectedEvent += OnCellSelected;
        _chatCells.Add(cell);
        AdjuestContentHeight();
    }

    public void AppendVoiceCell(bool isSelf, string avatar, string url, uint time)
    {
        SanGongChatCellVoice cell = null;
        if (isSelf)
        {
            cell = GameObject.Instantiate(_templateVoiceSelfCell);
        }
        else
        {
            cell = GameObject.Instantiate(_templateVoiceOtherCell);
        }
        cell.gameObject.SetActive(true);
        cell.transform.SetParent(_rootTransform, false);
        // The time is divided by 1000 with integer division before it becomes the bubble's
        // seconds, so 3500 becomes 3.
        cell.UpdateData(isSelf, url, time / 1000);
        cell.UpdateAvatar(avatar);
        cell.OnSelectedEvent += OnCellSelected;
        _chatCells.Add(cell);
        AdjuestContentHeight();
    }

    public void AppendImageCell(bool isSelf, string avatar, Sprite sprite)
    {
        SanGongChatCellImage cell = null;
        if (isSelf)
        {
            cell = GameObject.Instantiate(_templateImageSelfCell);
        }
        else
        {
            cell = GameObject.Instantiate(_templateImageOtherCell);
        }
        cell.gameObject.SetActive(true);
        cell.transform.SetParent(_rootTransform, false);
        cell.UpdateData(sprite);
        cell.UpdateAvatar(avatar);
        cell.OnSelectedEvent += OnCellSelected;
        _chatCells.Add(cell);
        AdjuestContentHeight();
    }

    public void OnCloseClick()
    {
        Close();
    }

    public void OnSendClick()
    {
        // Whitespace-only input is ignored, but the untrimmed text is what gets sent after the
        // "chat:" prefix.
        if(!string.IsNullOrEmpty(_inputField.text.Trim()))
        {
            Close();
            SingletonMonoBehavior<BattleManager>.Instance.SendWord("chat:" + _inputField.text);
        }
    }

    private void OnCellSelected(SanGongChatCellBase cell)
    {
        // This is an exact type comparison, so only these two concrete types are handled. An image
        // bubble click has no effect here.
        if (cell.GetType() == typeof(SanGongChatCellText))
        {
            var textCell = cell as SanGongChatCellText;
            _inputField.text = textCell.Message;
        }
        else if (cell.GetType() == typeof(SanGongChatCellVoice))
        {
            var voiceCell = cell as SanGongChatCellVoice;
            voiceCell.PlayAnimation();
            // The url reaches the voice callback only if one has been assigned.
            if(_onPlayVoiceEvent != null)
            {
                _onPlayVoiceEvent.Invoke(voiceCell.Url);
            }
        }
    }
}
