/*
 * Lets code attach a click callback to any GameObject: Get finds or adds the listener component,
 * and Unity's event system calls OnPointerClick, which hands the clicked object to onClick.
 */
using UnityEngine;
using UnityEngine.EventSystems;

/// <summary>
/// 点击监听：挂在按钮上，点击时调用 onClick(按钮的 GameObject)
/// </summary>
public class EventTriggerListener : MonoBehaviour, IPointerClickHandler
{
    public delegate void VoidDelegate(GameObject go);

    public VoidDelegate onClick;

    /// <summary>
    /// 取 go 上的监听，没有就加一个
    /// </summary>
    public static EventTriggerListener Get(GameObject go)
    {
        EventTriggerListener listener = go.GetComponent<EventTriggerListener>();
        // Reusing the existing component keeps one listener per object, so repeated Get calls
        // share one onClick.
        if (listener == null)
        {
            listener = go.AddComponent<EventTriggerListener>();
        }
        return listener;
    }

    public void OnPointerClick(PointerEventData eventData)
    {
        if (onClick != null)
        {
            onClick(gameObject);
        }
    }
}
