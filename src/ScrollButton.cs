/*
 * Holds the ScrollRect that a button sits in; _scrollRect stays null until SetScrollRect is
 * called, so subclasses must not rely on it before then.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// 滚动列表里的按钮：记住所在的 ScrollRect，拖动交给它
/// </summary>
public class ScrollButton : MonoBehaviour
{
    protected ScrollRect _scrollRect;

    public void SetScrollRect(ScrollRect scrollRect)
    {
        _scrollRect = scrollRect;
    }
}
