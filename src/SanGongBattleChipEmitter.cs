/*
 * Flies chip icons from one world position to another across this UI rect. Launch maps both world
 * points into local coordinates through the main camera. It takes an image from the pool or clones
 * the template, then tweens it to the end point. When the move completes, the image is hidden and
 * put back in the pool. LaunchWithDelay is a coroutine, so it waits and launches only when driven
 * by StartCoroutine.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;
using System.Collections;
using DG.Tweening;

public class SanGongBattleChipEmitter : MonoBehaviour
{
    [SerializeField]
    private Image _iconImage;

    private List<Image> _pooledImages = new List<Image>();

    private Image GetImageAndPooled()
    {
        Image img = null;
        if (_pooledImages.Count > 0)
        {
            // Pooled images are taken from the front, so the oldest returned image is reused
            // first.
            img = _pooledImages[0];
            _pooledImages.RemoveAt(0);
        }
        else
        {
            img = Instantiate<Image>(_iconImage);
            // worldPositionStays is false so the clone keeps its template's local layout under
            // this emitter.
            img.transform.SetParent(this.transform , false);
        }
        img.gameObject.SetActive(true);
        return img;
    }

    private void CollectImage(Image img)
    {
        img.gameObject.SetActive(false);
        _pooledImages.Add(img);
    }

    public IEnumerator LaunchWithDelay(float seconds , Sprite spr , Vector3 worldStart , Vector3 worldEnd)
    {
        yield return new WaitForSeconds(seconds);
        Launch(spr , worldStart , worldEnd);
    }

    public void Launch(Sprite spr , Vector3 worldStart , Vector3 worldEnd)
    {
        Vector2 startPos = Vector2.zero;
        Vector3 screenPos = Camera.main.WorldToScreenPoint(worldStart);
        RectTransformUtility.ScreenPointToLocalPointInRectangle(this.GetComponent<RectTransform>(), screenPos , Camera.main, out startPos);

        Vector2 endPos = Vector2.zero;
        Vector3 endScreenPos = Camera.main.WorldToScreenPoint(worldEnd);
        RectTransformUtility.ScreenPointToLocalPointInRectangle(this.GetComponent<RectTransform>(), endScreenPos , Camera.main, out endPos);
        
        Image img = GetImageAndPooled();
        // The sprite is set on every launch because a pooled image still shows the sprite from its
        // last use.
        img.sprite = spr;
        img.transform.localPosition = startPos;
        Tweener t = img.transform.DOLocalMove(endPos, SanGongConfig.TIME_4_CHIP_LAUNCH);
        t.OnComplete(() =>
        {
            CollectImage(img);
        });
    }
}
