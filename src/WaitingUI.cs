/*
 * Waiting dialog whose message gains zero to three trailing dots, one more every 0.3 seconds, then
 * cycles back to none. The DOTween animation restarts when the object is enabled and pauses when
 * it is disabled.
 */
using UnityEngine;
using UnityEngine.UI;

using DG.Tweening;

public class WaitingUI : Dialog
{
    private const int _maxDotNum = 4;

    [SerializeField]
    private Text _contentText;

    [SerializeField]
    private DOTweenAnimation _anim;

    private int _dotNum = 0;
    private string _content = string.Empty;

    private void OnEnable()
    {
        _anim.DORestart();
    }

    private void OnDisable()
    {
        _anim.DOPause();
    }

    void DotAnimate()
    {
        _contentText.text = _content;
        for (int i = 0; i < _dotNum; i++)
        {
            _contentText.text += ".";
        }

        // With _maxDotNum at 4, the count cycles 0, 1, 2, 3, 0.
        _dotNum = (_dotNum + 1) % _maxDotNum;
    }

    public void Init(string content)
    {
        _content = content;

        _contentText.text = content;
        _dotNum = 0;
    }

    public void Open(string content)
    {
        Init(content);
        Open();

        // Cancelling first keeps repeated opens from stacking several repeating calls.
        CancelInvoke("DotAnimate");
        InvokeRepeating("DotAnimate", -1, 0.3f);
    }
}
