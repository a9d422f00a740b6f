/*
 * Round result panel: on a win, it plays a win sound and grows the badge from zero to full size
 * over one second. The ready button invokes whatever action is assigned to OnReadyEvent.
 */
using UnityEngine;
using DG.Tweening;

public class SanGongBattleRoundResultUI : UIViewController
{
    [SerializeField]
    private GameObject _winObj;
    private System.Action _onReadyEvent;

    public System.Action OnReadyEvent
    {
        get { return _onReadyEvent; }
        set { _onReadyEvent = value; }
    }

    public void UpdateData(bool isWin)
    {
        _winObj.SetActive(isWin);
        if (isWin)
        {
            // Scale is reset to zero before each tween so every win animates from nothing, even if
            // the badge was left at full size.
            _winObj.transform.localScale = new Vector3(0, 0, 0);
            SingletonMonoBehavior<AudioController>.Instance.PlayOneShot(SanGongConfig.AUDIO_4_YING);
            _winObj.transform.DOScale(new Vector3(1, 1, 1), 1);
        }
    }

    public void OnReadyClick()
    {
        // With no handler assigned, the click does nothing.
        if (_onReadyEvent != null)
        {
            _onReadyEvent();
        }
    }

    public override void OnPlatformSocketData(ushort cmd, ProtoBuf.IExtensible body)
    {
    }

    public override void OnGameSocketData(ushort cmd, ProtoBuf.IExtensible body)
    {
    }
}
