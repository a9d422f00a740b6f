/*
 * Runs an on-screen countdown: ClockStart records a start timestamp and shows the object, and
 * Update then redraws the whole remaining count every frame from the time elapsed since that
 * stamp. Once less than 10 remains, the warning sound and the tween start once per countdown,
 * guarded by _isPlayingCooldown. When the count runs out, Reset stops that sound, restores the
 * label, hides the object and pauses the tween, which also stops Update from running.
 */
using DG.Tweening;
using ProtoBuf;
using UnityEngine;
using UnityEngine.UI;

public class SanGongClockUI : UIViewController
{
    [SerializeField]
    private Text _number;
    [SerializeField]
    private DOTweenAnimation _tweenAnim;

    private uint _allTime = 20;
    private double _startTime;
    private bool _isClockMove;
    private bool _isPlayingCooldown;      // 是否已经播放计时器声音

    private void Update()
    {
        if (gameObject.activeInHierarchy)
        {
            // Elapsed time is clamped to 0.._allTime, so a start stamp ahead of now reads as full
            // time; with 20 set and 12.7 elapsed, 7.3 remains and the label shows 7.
            float currTime = Mathf.Clamp(((float)(TimeUtility.GetCurrentTimestamp() - _startTime)),
                                                                 0,
                                                                 _allTime);
            float allSecond = (float)_allTime - currTime;
            _number.text = ((int)allSecond).ToString();
            if ((_allTime - currTime) <= 0)
            {
                Reset();
            }
            else
            {
                if (allSecond < 10 && !_isPlayingCooldown)
                {
                    if (!_isPlayingCooldown)
                    {
                        _isClockMove = true;
                    }
                    _isPlayingCooldown = true;
                    SingletonMonoBehavior<AudioController>.Instance.PlayOneShot(SanGongConfig.AUDIO_4_COOLDOWN2);
                    if (_isClockMove)
                    {
                        _isClockMove = false;
                        _tweenAnim.DORestart(false);
                    }
                }
            }
        }
    }

    public void Reset()
    {
        // The stop call only runs when the warning sound was started for this countdown.
        if (_isPlayingCooldown)
        {
            SingletonMonoBehavior<AudioController>.Instance.StopSound(SanGongConfig.AUDIO_4_COOLDOWN2);
        }

        _isPlayingCooldown = false;
        _number.text = _allTime.ToString();
        gameObject.SetActive(false);
        _tweenAnim.DOPause();
    }

    public void ClockStart(uint second)
    {
        if (second > 0)
        {
            // A running countdown is reset first, so the new one gets its own warning.
            Reset();
            _allTime = second;
            _startTime = TimeUtility.GetCurrentTimestamp();
            gameObject.SetActive(true);
        }
    }

    public override void Close()
    {
        _tweenAnim.DOPause();
        base.Close();
    }

    #region 通信

    public override void OnPlatformSocketData(ushort cmd, IExtensible body)
    {
    }

    public override void OnGameSocketData(ushort cmd, IExtensible body)
    {
    }

    #endregion
}
