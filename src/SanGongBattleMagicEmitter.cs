/*
 * Throws a magic item icon between two world positions over this UI rect, then plays a frame
 * animation where it lands. Launch maps both points to local space, takes a pooled or newly cloned
 * image at its sprite's native size, and tweens it to the end. When the move ends, PlayFaceAnimate
 * asks the UI controller to run the sprite sequence once on the image's object. The animation's
 * callback hides the image and returns it to the pool. The sound looked up by name starts as the
 * throw begins, not when it lands.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;
using DG.Tweening;

public class SanGongBattleMagicEmitter : MonoBehaviour
{
    [SerializeField]
    private Image _iconImage;

    private List<Image> _pooledImages = new List<Image>();

    private Image GetImageAndPooled()
    {
        Image img = null;
        if (_pooledImages.Count > 0)
        {
            img = _pooledImages[0];
            _pooledImages.RemoveAt(0);
        }
        else
        {
            img = Instantiate<Image>(_iconImage);
            img.transform.SetParent(this.transform, false);
        }
        img.gameObject.SetActive(true);
        return img;
    }

    private void CollectImage(Image img)
    {
        img.gameObject.SetActive(false);
        _pooledImages.Add(img);
    }

    public void PlayFaceAnimate(Sprite[] sprites , System.Action callback , GameObject magicZone)
    {
        // Only a non-empty sequence starts an animation, and the callback is handed to that
        // animation, so it is not called otherwise.
        if (sprites != null && sprites.Length > 0)
        {
            var aniObj = SingletonMonoBehavior<UIController>.Instance.PlayImageAnimate(this.name, sprites , magicZone);
            // Native size and play-once are set on the animation, and the callback fires when it
            // finishes.
            aniObj.SetNativeSize(true).SetOnce(true).SetCallback(callback);
        }
    }

    public void Launch(string name, Sprite[] sprites , Sprite spr , Vector3 worldStart , Vector3 worldEnd)
    {
        Vector2 startPos = Vector2.zero;
        Vector3 screenPos = Camera.main.WorldToScreenPoint(worldStart);
        RectTransformUtility.ScreenPointToLocalPointInRectangle(this.GetComponent<RectTransform>(), screenPos, Camera.main, out startPos);

        Vector2 endPos = Vector2.zero;
        Vector3 endScreenPos = Camera.main.WorldToScreenPoint(worldEnd);
        RectTransformUtility.ScreenPointToLocalPointInRectangle(this.GetComponent<RectTransform>(), endScreenPos, Camera.main, out endPos);

        Image img = GetImageAndPooled();
        img.sprite = spr;
        // SetNativeSize comes after the sprite is assigned, so the image takes that sprite's size
        // rather than the size of a sprite from its previous use.
        img.SetNativeSize();
        img.transform.localPosition = startPos;
       Tweener t = img.transform.DOLocalMove(endPos, SanGongConfig.TIME_4_MAGIC_LAUNCH);
        t.OnComplete(() =>
        {
            // The image's own object is passed as the zone, so the animation plays where the icon
            // landed before it is pooled.
            PlayFaceAnimate(sprites, () => { CollectImage(img); } , img.gameObject);            
        });

        SingletonMonoBehavior<AudioController>.Instance.PlayOneShot(SanGongConfig.GetMagicSound(name));
    }
}
