/*
 * Talk dialog that silences music while open and drains a time frame from full to empty over
 * MAX_TALK_TIME seconds at linear speed. If the drain finishes, MaxTimeEvent receives
 * MAX_TALK_TIME. Close stops the tween and restores music volume.
 */
using System;

using UnityEngine;
using UnityEngine.UI;

using DG.Tweening;

public class TalkUI : Dialog
{
    private const float MAX_TALK_TIME = 10f;

    [SerializeField]
    private Image _timeFrame;

    private bool _isTalking;

    private Tweener _tweener = null;

    /// <summary>
    /// Optional listener; when it is null, the timeout passes without a callback.
    /// </summary>
    private Action<float> _maxTimeEvent = null;
    public Action<float> MaxTimeEvent
    {
        get
        {
            return _maxTimeEvent;
        }
        set
        {
            _maxTimeEvent = value;
        }
    }

    public override void Open()
    {
        base.Open();

        _timeFrame.fillAmount = 1;
        _isTalking = true;
        SingletonMonoBehavior<AudioController>.Instance.OnMusicSilence();
        _tweener = DOTween.To(() =>
        {
            return _timeFrame.fillAmount;
        },
        x => _timeFrame.fillAmount = x,
        0, MAX_TALK_TIME).SetEase(Ease.Linear).OnComplete(() =>
        {
            if (null != _maxTimeEvent)
            {
                _maxTimeEvent(MAX_TALK_TIME);
            }
        });

        // Restarting with the delay included starts the drain from full each time the dialog
        // opens.
        _tweener.Restart(true);
    }

    public override void Close()
    {
        // Guards against a second Close, which would restore music twice and kill a tween that is
        // already killed.
        if (!_isTalking)
        {
            return;
        }

        _isTalking = false;
        // Killing the tween before it completes means MaxTimeEvent is not raised when the dialog
        // closes early.
        _tweener.Kill();
        SingletonMonoBehavior<AudioController>.Instance.OnMusicVolumeChanged();
        base.Close();
    }
}
