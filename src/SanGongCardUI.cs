/*
 * Shows one playing card as two stacked images and turns it face up by rotating them about the
 * vertical axis, since an image turned to 90 or -90 degrees lies edge-on and is not seen.
 */
using DG.Tweening;
using Model;
using UnityEngine;
using UnityEngine.UI;

public class SanGongCardUI : MonoBehaviour
{
    [SerializeField]
    private Image _frontImage;
    [SerializeField]
    private Image _backImage;

    /// <summary>
    /// Picks the full-size or the small sprite for the card from the game's texture manager; only
    /// the front image changes.
    /// </summary>
    public void Init(CardModel card, bool isSmall = false)
    {
        _frontImage.sprite = !isSmall ? SingletonMonoBehavior<Game>.Instance.TextureManager.LoadPoker(card) :
                                        SingletonMonoBehavior<Game>.Instance.TextureManager.LoadSmallPoker(card);
    }

    public void ShowBackSide()
    {
        _frontImage.rectTransform.localEulerAngles = new Vector3(0, 90, 0);
        _backImage.rectTransform.localEulerAngles = new Vector3(0, 0, 0);
    }

    /// <summary>
    /// Expects ShowBackSide to have run first. When animated, the back turns edge-on in 0.2 s and
    /// only then does the front turn in, 0.4 s in all.
    /// </summary>
    public void FlipOpenCard(bool animation)
    {
        if (animation)
        {
            Tweener tweener = _backImage.rectTransform.DORotate(new Vector3(0, -90, 0), 0.2f);
            tweener.OnComplete(() =>
            {
                _frontImage.rectTransform.DORotate(new Vector3(0, 0, 0), 0.2f);
            });
        }
        else
        {
            _backImage.rectTransform.localEulerAngles = new Vector3(0, -90, 0);
            _frontImage.rectTransform.localEulerAngles = new Vector3(0, 0, 0);
        }
    }
}
