/*
 * Widens an Image's RectTransform sideways once, on its first Update, so the rect's width matches
 * the sprite's aspect ratio at the rect's current height.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// 关闭等比缩放，让图片按照相机的比例进行缩放
/// </summary>
public class AdaptionUtility : MonoBehaviour
{
    /// <summary>
    /// 是否执行过该功能
    /// </summary>
    private bool _isApply = false;

    private void Update()
    {
        if (!this._isApply)
        {
            this.Apply();
            this._isApply = true;
        }
    }

    public void Apply()
    {
        Image image = this.GetComponent<Image>();
        RectTransform rectTransform = this.GetComponent<RectTransform>();
        if (null == rectTransform || null == image)
        {
            return;
        }
        //屏幕高度,屏幕宽度
        float height, width;
        height = rectTransform.rect.height;
        width = rectTransform.rect.width;
        //偏移值
        float offset = (height / image.sprite.textureRect.height
         * image.sprite.textureRect.width - width) / 2;
        // Example: a 1920x1080 rect with a 1024x512 sprite gives 1080/512*1024 = 2160, so offset =
        // (2160-1920)/2 = 120 and each side grows by 120; a negative offset narrows the rect
        // instead.
        rectTransform.offsetMin -= offset * Vector2.right;
        rectTransform.offsetMax += offset * Vector2.right;
    }
}
