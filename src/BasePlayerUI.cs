/*
 * Drives one seat's widgets at a card table: name, score, avatar, banker and offline markers,
 * ready and waiting images, a chat bubble, a talk indicator and a turn timer. Init fills the seat
 * from a PlayerModel and Reset clears it back to an empty seat. TurnBegin starts two 30-second
 * countdown tweens that TurnEnd pauses, and the frame tween recolours and then flashes as time
 * runs out. Chat words either stay up until a sound clip finishes or hide after three seconds.
 * Talk animations and last-voice replay share one looping tween and mute background music while it
 * runs; timer and flash tweens are built on first use and later restarted rather than rebuilt.
 */
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;
using Model;

public class BasePlayerUI : MonoBehaviour
{
    // ui element

    [SerializeField]
    protected int _roomPosition;

    [SerializeField]
    protected bool _isPlayer;

    [SerializeField]
    protected Text _nameText;

    [SerializeField]
    protected Text _scoreText;

    [SerializeField]
    protected GameObject _chatZone;

    [SerializeField]
    protected Text _chatText;

    [SerializeField]
    protected GameObject _chatFrameObj;

    [SerializeField]
    protected Image _avatar;

    [SerializeField]
    protected Image _talkFrame;

    [SerializeField]
    protected Image _timeFrame;

    [SerializeField]
    protected Image _timeCircle;

    [SerializeField]
    protected Image _flashFrame;

    [SerializeField]
    protected Image _readyImage;

    [SerializeField]
    protected Image _waitingImage;

    [SerializeField]
    protected GameObject _bankerImage;

    [SerializeField]
    protected GameObject _offlineImage;

    [SerializeField]
    protected GameObject _faceZone;

    [SerializeField]
    protected PlayerInfoUI _playerInfoUI;
    /// <summary>
    /// Passed to the info panel when the head is clicked; set through PlayerId, usually by Init.
    /// </summary>
    protected ulong _playerId;

    /// <summary>
    /// Set to the TimeUtility timestamp in TurnBegin and zeroed by TurnReset and Reset.
    /// </summary>
    protected long turnBeganTime = 0;
    /// <summary>
    /// Minus one while a word follows a sound clip, so the delayed HideWord leaves the bubble
    /// alone; a positive timestamp marks a timed PlayWord bubble.
    /// </summary>
    private long wordStartTime = -1;
    protected bool _isMyTurn = false;

    protected bool _isWinner = false;

    private bool _isPlayingVoice;

    private string _lastVoiceUrl = string.Empty;
    private uint _lastVoiceTime;

    private Tweener _tweenTalk;
    private Tweener _timeTweener;
    private Tweener _timeCTweener;
    private Tweener _flashTweener;

    public ulong PlayerId
    {

        get { return _playerId; }
        set { _playerId = value; }
    }

    public int RoomPosition
    {
        get { return _roomPosition; }
        set { _roomPosition = value; }
    }

    public bool IsBanker
    {
        // Stored only as the marker's active state; there is no separate field.
        get { return _bankerImage.activeSelf; }
        set { _bankerImage.SetActive(value); }
    }


    public bool IsOnline
    {
        // Inverted: the seat counts as online while the offline marker is hidden.
        get { return !_offlineImage.activeSelf; }
        set { _offlineImage.SetActive(!value); }
    }

    public bool IsWinner
    {
        get { return _isWinner; }
        set { _isWinner = value; }
    }

    public string PlayerName
    {
        get
        {
            return _nameText.text;
        }
        set
        {
            _nameText.text = value;
        }
    }

    public int Score
    {
        get
        {
            // Read back by parsing the label, so it relies on the label holding an integer; Reset
            // and the setter both write one.
            return int.Parse(_scoreText.text);
        }
        set
        {
            _scoreText.text = value.ToString();
        }
    }

    public bool IsTalking
    {
        get
        {
            // True while the talk frame is shown, which both PlayTalkAnimate and voice replay do.
            return _talkFrame.gameObject.activeSelf;
        }
    }

    public uint LastVoiceTime
    {
        get
        {
            return _lastVoiceTime;
        }
        set
        {
            _lastVoiceTime = value;
        }
    }

    public string LastVoiceUrl
    {
        get
        {
            return _lastVoiceUrl;
        }
        set
        {
            _lastVoiceUrl = value;
        }
    }

    public Vector3 GetChatZonePosition()
    {
        return _chatZone.transform.position;
    }

    public virtual void Init(PlayerModel model)
    {
        // Copies identity and score into the labels; the avatar is loaded through UIController
        // from the model's value.
        PlayerId = model.PlayerId;
        PlayerName = model.PlayerName;
        SingletonMonoBehavior<UIController>.Instance.LoadImage(_avatar, model.Avatar);
        Score = model.Score;
    }

    public virtual void Reset()
    {
        // Returns the seat to its empty state: closes any info panel, hides every timer, marker
        // and bubble, and clears turn, winner and voice state.
        _scoreText.text = "0";

        if (null != _playerInfoUI)
        {
            _playerInfoUI.Close();
        }

        _timeFrame.gameObject.SetActive(false);
        _timeCircle.gameObject.SetActive(false);
        _flashFrame.gameObject.SetActive(false);
        turnBeganTime = 0;
        _nameText.text = string.Empty;
        _lastVoiceUrl = string.Empty;
        _talkFrame.gameObject.SetActive(false);
        _talkFrame.fillAmount = 0;
        _readyImage.gameObject.SetActive(false);
        _waitingImage.gameObject.SetActive(false);
        _bankerImage.SetActive(false);
        _offlineImage.SetActive(false);
        _chatZone.SetActive(false);
        _isMyTurn = false;
        _isWinner = false;
    }

    public virtual void OnRoundOver()
    {
        // Clears only the banker marker and winner flag; name, score and online state carry over
        // to the next round.
        _bankerImage.SetActive(false);
        _isWinner = false;
    }

    public virtual void TurnReset()
    {
        _timeFrame.gameObject.SetActive(false);
        _timeCircle.gameObject.SetActive(false);
        _flashFrame.gameObject.SetActive(false);
        turnBeganTime = 0;
        _isMyTurn = false;
    }

    public virtual void TurnBegin()
    {
        _isMyTurn = true;
        // The flag set here lets the timer's update callback recolour and flash; TurnReset clears
        // it.
        turnBeganTime = (long)TimeUtility.GetCurrentTimestamp();
        PlayTimeAnimate();
    }

    public virtual void TurnEnd()
    {
        // TurnReset hides the frames and clears the turn flag, then StopTimeAnimate pauses both
        // tweens where they stand until the next PlayTimeAnimate restarts them.
        TurnReset();
        StopTimeAnimate();

        _flashTweener.Pause();
        _flashFrame.gameObject.SetActive(false);
    }

    public virtual void ShowReadyImage(bool active)
    {
        _readyImage.gameObject.SetActive(active);
    }

    public virtual void Ready()
    {
        ShowReadyImage(true);
    }

    public virtual void PlayFaceAnimate(Sprite[] sprites, System.Action callback, float time)
    {
        if (sprites != null && sprites.Length > 0)
        {
            // The GameObject's name is passed as the key; the sprites play once over the given
            // time and then the callback runs. With a null or empty array nothing plays and the
            // callback is never called.
            SingletonMonoBehavior<UIController>.Instance.PlayImageAnimate(name, sprites, _faceZone).SetNativeSize(true).SetOnce(true).SetDuration(time).SetCallback(callback);
        }
    }

    public virtual void PlayWordAnimate(string wordText, string wordSound, System.Action callback)
    {
        _chatZone.SetActive(true);
        _chatText.text = wordText;
        // Setting minus one makes a HideWord still pending from an earlier PlayWord do nothing, so
        // the bubble stays up until the sound's callback hides it.
        wordStartTime = -1;
        AdjuestTextRect();
        SingletonMonoBehavior<AudioController>.Instance.PlayOneShot(wordSound, () =>
        {
            _chatZone.SetActive(false);
            if (callback != null)
            {
                callback();
            }
        });
    }

    private void AdjuestTextRect()
    {
        // Thirty units of padding are added and the result is capped: preferred width 200 gives
        // 230, while 500 gives 530 and is cut to 430.
        float width = _chatText.preferredWidth + 30;

        if (width > 430)
        {
            width = 430;
        }

        RectTransform rect = _chatFrameObj.GetComponent<RectTransform>();
        rect.SetSizeWithCurrentAnchors(RectTransform.Axis.Horizontal, width);
    }

    public virtual void PlayWord(string content)
    {
        if (!string.IsNullOrEmpty(content))
        {
            _chatZone.SetActive(true);
            _chatText.text = content;
            wordStartTime = (long)TimeUtility.GetCurrentTimestamp();
            AdjuestTextRect();
            // Cancelling first restarts the three-second window: a second message sent two seconds
            // after the first stays up until five seconds after the first.
            CancelInvoke("HideWord");
            Invoke("HideWord", 3.0f);
        }
    }

    protected virtual void HideWord()
    {
        // Only timed PlayWord bubbles carry a positive start time; PlayWordAnimate bubbles are
        // left for the sound callback.
        if (wordStartTime > 0)
        {
            _chatZone.SetActive(false);
        }
    }

    protected virtual void TalkAnimation(float duration, System.Action callback)
    {
        // The talk frame fill swings between its current value and 1 every half second until the
        // sequence below kills it. A talk still running has its tween killed first.
        _tweenTalk.Kill(false);
        _tweenTalk = DOTween.To(delegate { return _talkFrame.fillAmount; }, delegate (float x) { _talkFrame.fillAmount = x; }, 1.0f, 0.5f).SetLoops(-1, LoopType.Yoyo);

        // After the given duration the caller's callback runs first and then the looping fill
        // tween is killed.
        Sequence mySeq = DOTween.Sequence();

        mySeq.AppendInterval(duration);

        mySeq.AppendCallback(delegate ()
        {
            if (callback != null)
            {
                callback();
            }

            _tweenTalk.Kill(false);
        });
    }

    public virtual void PlayTalkAnimate(float duration, System.Action callback)
    {
        _talkFrame.gameObject.SetActive(true);
        // Music is silenced for the animation and restored by OnMusicVolumeChanged in the
        // completion callback; fill goes back to zero so the next talk starts from empty.
        SingletonMonoBehavior<AudioController>.Instance.OnMusicSilence();

        TalkAnimation(duration, () =>
        {
            SingletonMonoBehavior<AudioController>.Instance.OnMusicVolumeChanged();
            _talkFrame.gameObject.SetActive(false);
            _talkFrame.fillAmount = 0;

            if (callback != null)
            {
                callback();
            }
        });
    }

    protected virtual void PlayTimeAnimate()
    {
        _timeFrame.gameObject.SetActive(true);
        _timeCircle.gameObject.SetActive(true);
        // Both images are refilled and the frame turned green before the tweens run, so each turn
        // starts from a full green timer.
        _timeFrame.fillAmount = 1;
        _timeCircle.fillAmount = 1;
        _timeFrame.color = Color.green;

        if (null == _timeTweener)
        {
            // Auto-kill is off and the tween is recyclable, so it survives finishing and later
            // turns replay it with Restart.
            _timeTweener = DOTween.To(delegate { return _timeFrame.fillAmount; }, delegate (float x) { _timeFrame.fillAmount = x; }, 0.0f, 30f).SetAutoKill(false).SetRecyclable(true)
            .OnUpdate(delegate ()
            {
                // Thresholds on the fill: at or below two thirds, after about 10 seconds, it turns
                // yellow; at or below one third, after about 20, it turns red and plays the delay
                // sound, which the colour check limits to once per turn; at zero the flash frame
                // starts.
                if (_isMyTurn && base.gameObject.activeInHierarchy)
                {
                    if (_timeFrame.fillAmount <= 0)
                    {
                        // The flash tween, fading to 0.3 alpha and back every half second, is
                        // built once; later it is restarted only if it is not already playing.
                        if (null == _flashTweener)
                        {
                            _flashFrame.gameObject.SetActive(true);
                            _flashTweener = _flashFrame.DOFade(0.3f, 0.5f).SetLoops(-1, LoopType.Yoyo);
                        }
                        else
                        {
                            if (!_flashTweener.IsPlaying())
                            {
                                _flashFrame.gameObject.SetActive(true);
                                _flashTweener.Restart();
                            }
                        }
                    }
                    else if (_timeFrame.fillAmount <= 1.0f / 3.0f)
                    {
                        if (_timeFrame.color != Color.red)
                        {
                            _timeFrame.color = Color.red;
                            SingletonMonoBehavior<AudioController>.Instance.PlayOneShot(SanGongConfig.AUDIO_4_DELAY);
                        }
                    }
                    else if (_timeFrame.fillAmount <= 2.0f / 3.0f)
                    {
                        _timeFrame.color = Color.yellow;
                    }
                }
            });
        }
        else
        {
            _timeTweener.Restart(); ;
        }

        if (null == _timeCTweener)
        {
            // The circle counts down over the same 30 seconds but has no update callback, so
            // colour and flash follow only the frame.
            _timeCTweener = DOTween.To(delegate { return _timeCircle.fillAmount; }, delegate (float x) { _timeCircle.fillAmount = x; }, 0.0f, 30f).SetAutoKill(false).SetRecyclable(true);
        }
        else
        {
            _timeCTweener.Restart();
        }
    }

    protected virtual void StopTimeAnimate()
    {
        _timeFrame.gameObject.SetActive(false);
        _timeCircle.gameObject.SetActive(false);
        // Pausing keeps both tweens alive for reuse by PlayTimeAnimate.
        _timeTweener.Pause();
        _timeCTweener.Pause();
    }

    public virtual void OnHeadClick()
    {
        // Toggles the panel: it opens for this seat's player id when hidden and closes when shown.
        if (!_playerInfoUI.gameObject.activeSelf)
        {
            _playerInfoUI.Open(_playerId);
        }
        else
        {
            _playerInfoUI.Close();
        }
    }

    protected virtual void BeginVoice(uint time)
    {
        SingletonMonoBehavior<AudioController>.Instance.OnMusicSilence();
        _isPlayingVoice = true;
        _talkFrame.gameObject.SetActive(true);
        // The time is in milliseconds: 2500 gives a 2.5-second talk animation.
        TalkAnimation(time / 1000.0f, () =>
        {
            SingletonMonoBehavior<AudioController>.Instance.OnMusicVolumeChanged();
            _isPlayingVoice = false;
            _talkFrame.gameObject.SetActive(false);
            _talkFrame.fillAmount = 0;
        });
    }

    public virtual void OnButtonLastVoice()
    {
        PlayLastVoice();
    }

    public void PlayLastVoice()
    {
        // A replay still running ignores further presses; the flag is cleared only in the
        // completion callback.
        if (_isPlayingVoice)
        {
            return;
        }

        // The URL is only checked for being non-empty; BeginVoice receives just the stored
        // duration.
        if (!string.IsNullOrEmpty(_lastVoiceUrl))
        {
            BeginVoice(_lastVoiceTime);
        }
    }
}
