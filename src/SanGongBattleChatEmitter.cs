/*
 * Shows chat messages as bubbles that rise over the battle view and then disappear. Launch maps a
 * world position into this rect's local space through the main camera. It offsets that point by
 * side, then takes a bubble from the left or right pool, or clones the matching prefab. Next it
 * sets the text and tweens the bubble 100 units upward. When the tween completes, the bubble is
 * hidden and returned to the pool for its side.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;
using DG.Tweening;

public class SanGongBattleChatEmitter : MonoBehaviour
{
    [SerializeField]
    private SanGongBattleChatFloatUI _floatUI;
    [SerializeField]
    private SanGongBattleChatFloatUI _floatRightUI;

    /// <summary>
    /// Left and right bubbles come from different prefabs, so each side has its own pool and a
    /// bubble must be returned with the same isRight flag it was taken with.
    /// </summary>
    private List<SanGongBattleChatFloatUI> _pooledFloatUIs = new List<SanGongBattleChatFloatUI>();
    private List<SanGongBattleChatFloatUI> _pooledFloatRightUIs = new List<SanGongBattleChatFloatUI>();
    /// <summary>
    /// Holds the bubbles currently shown; each is added when taken and removed when collected.
    /// </summary>
    private List<SanGongBattleChatFloatUI> _usedFloatUIs = new List<SanGongBattleChatFloatUI>();

    private SanGongBattleChatFloatUI GetFloatUIAndPooled(bool isRight)
    {
        SanGongBattleChatFloatUI fui = null;
        if (isRight)
        {
            if (_pooledFloatRightUIs.Count > 0)
            {
                // Taking from the front reuses the bubble that was returned earliest.
                fui = _pooledFloatRightUIs[0];
                _pooledFloatRightUIs.RemoveAt(0);
            }
            else
            {
                fui = Instantiate<SanGongBattleChatFloatUI>(_floatRightUI);
                // worldPositionStays is false so the clone keeps its prefab's local layout under
                // this transform.
                fui.transform.SetParent(this.transform , false);
            }
        }
        else
        {
            if (_pooledFloatUIs.Count > 0)
            {
                fui = _pooledFloatUIs[0];
                _pooledFloatUIs.RemoveAt(0);
            }
            else
            {
                fui = Instantiate<SanGongBattleChatFloatUI>(_floatUI);
                fui.transform.SetParent(this.transform , false);
            }
        }
        fui.gameObject.SetActive(true);
        _usedFloatUIs.Add(fui);
        return fui;
    }

    private void CollectFloatUI(bool isRight , SanGongBattleChatFloatUI fui)
    {
        fui.gameObject.SetActive(false);
        if (isRight)
        {
            _pooledFloatRightUIs.Add(fui);
        }
        else
        {
            _pooledFloatUIs.Add(fui);
        }
        _usedFloatUIs.Remove(fui);
    }

    public void Launch(bool isRight , string message , Vector3 worldStart)
    {
        // A null or empty message shows no bubble.
        if (!string.IsNullOrEmpty(message))
        {
            Vector2 startPos = Vector2.zero;
            Vector3 screenPos = Camera.main.WorldToScreenPoint(worldStart);
            RectTransformUtility.ScreenPointToLocalPointInRectangle(this.GetComponent<RectTransform>(), screenPos, Camera.main, out startPos);
            if (isRight)
            {
                // Right-side bubbles also shift 300 units left: a local point of (400, 0) starts
                // at (100, 150) and rises to (100, 250).
                startPos += new Vector2(-300, 150);
            }
            else
            {
                startPos += new Vector2(0, 150);
            }

            SanGongBattleChatFloatUI fui = GetFloatUIAndPooled(isRight);
            fui.UpdateData(message);
            fui.transform.localPosition = startPos;
            Tweener t = fui.transform.DOLocalMove(startPos + new Vector2(0 , 100), SanGongConfig.TIME_4_CHAT_LAUNCH);
            t.OnComplete(() =>
            {
                // isRight and fui are captured by the closure, so the finished bubble goes back to
                // the pool matching its prefab.
                CollectFloatUI(isRight, fui);
            });
        }
    }
}
