/*
 * A toast that sizes its background to fit the message and plays a DOTween sequence. The Up type
 * slides to local y -70 and back while fading, and the Center type only fades. The sequence is
 * built on the first shown toast and restarted for later ones.
 */
using UnityEngine;
using DG.Tweening;

public class ToastUI : MonoBehaviour
{

    [SerializeField]
    private UnityEngine.UI.Image _toastBg;
    [SerializeField]
    private UnityEngine.UI.Text _toastMsg;
    [SerializeField]
    private EToast _toastTyoe;
    private float _stayTime = 3f;
    private bool _isDisplay = false;
    private Sequence _sequence;

    public void ShowToast(string msg)
    {
        if (_isDisplay)
        {
            return;
        }
        _isDisplay = true;
        _toastMsg.text = msg;
        float txtWidth = _toastMsg.preferredWidth;
        var sizeDelta = _toastBg.rectTransform.sizeDelta;
        // The background width is the text's preferred width plus 48 units of padding, so 200
        // gives 248; the height is kept.
        _toastBg.rectTransform.sizeDelta = new Vector2(txtWidth + 48, sizeDelta.y);

        if (_sequence == null)
        {
            var color = _toastBg.color;
            _toastBg.color = new Color(color.r, color.g, color.b, 1);
            color = _toastMsg.color;
            _toastMsg.color = new Color(color.r, color.g, color.b, 0);

            // SetUpdate(true) runs the tweens on unscaled time, so they keep playing when
            // Time.timeScale is 0.
            var easeInSet = new TweenParams()
                .SetEase(Ease.OutCubic)
                .SetUpdate(true);
            var easeOutSet = new TweenParams()
                .SetEase(Ease.InCubic)
                .SetUpdate(true);
            var showBg = _toastBg.DOFade(1, 1f).SetAs(easeInSet);
            var showTxt = _toastMsg.DOFade(1, 1f).SetAs(easeInSet);
            var hideBg = _toastBg.DOFade(0, 1f).SetAs(easeOutSet);
            var hideTxt = _toastMsg.DOFade(0, 1f).SetAs(easeOutSet);
            _sequence = DOTween.Sequence();
            // With auto-kill off, the finished sequence stays alive, so later calls can Restart it
            // instead of building the tweens again.
            _sequence.SetRecyclable(true)
                .SetAutoKill(false)
                .AppendCallback(() =>
            {
                _isDisplay = false;
                var tempColor = _toastBg.color;
                _toastBg.color = new Color(tempColor.r, tempColor.g, tempColor.b, 1);
                tempColor = _toastMsg.color;
                _toastMsg.color = new Color(tempColor.r, tempColor.g, tempColor.b, 0);
            });
            if (_toastTyoe == EToast.Up)
            {
                var moveOn = transform.DOLocalMoveY(-70, 1f).SetAs(easeInSet);
                var moveOff = transform.DOLocalMoveY(0, 1f).SetAs(easeOutSet);
                // The move and both fades run together for 1 second, then hold for _stayTime (3
                // seconds), then move back and fade out together, about 5 seconds in all.
                _sequence.Append(moveOn)
                    .Join(showBg)
                    .Join(showTxt)
                    .AppendInterval(_stayTime)
                    .Append(moveOff)
                    .Join(hideBg)
                    .Join(hideTxt);
            } 
            else if (_toastTyoe == EToast.Center)
            {
                _sequence.Append(showBg)
                    .Join(showTxt)
                    .AppendInterval(_stayTime)
                    .Append(hideBg)
                    .Join(hideTxt);
            }

        }
        else
        {
            // Restart replays the built sequence with the new text and width; changing _toastTyoe
            // after the sequence is built has no effect.
            _sequence.Restart(true);
        }
    }
}
