/*
 * Toggles a fan-shaped menu: opening grows each button from zero scale while moving it outward,
 * and closing reverses the motion; both take ANIM_TIME. During the animation _lock rejects clicks
 * and every button's EventTriggerListener is off. The Invoke callbacks then re-enable listeners
 * for interactable buttons and, after closing, hide the menu node.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

using DG.Tweening;

public class MenuUI : MonoBehaviour
{
    private const int BUTTON_COUNT = 4;
    private const int BEGIN_DEGREE = 0;
    private const int INTERVAL = 60;
    private const int DISTANCE = 100;
    private const float ANIM_TIME = 0.2f;

    [SerializeField]
    private GameObject _menuNode;
    [SerializeField]
    private List<GameObject> _buttonList;

    /// <summary>
    /// Set as soon as opening starts but cleared only when the close animation ends.
    /// </summary>
    private bool _isOpen;

    private bool _lock;

    private void OpenCallback()
    {
        _lock = false;
        for (int i = 0; i < _buttonList.Count; i++)
        {
            _buttonList[i].GetComponent<EventTriggerListener>().enabled = _buttonList[i].GetComponent<Button>().interactable;
        }
    }

    private void Open()
    {
        _lock = true;
        _isOpen = true;
        _menuNode.SetActive(true);
        // Button angles start at BEGIN_DEGREE and grow by INTERVAL, so four buttons move to 0, 60,
        // 120 and 180 degrees around the forward axis, each DISTANCE units from its start.
        int curDegree = BEGIN_DEGREE;
        for (int i = 0; i < _buttonList.Count; i++)
        {
            Quaternion rotation = Quaternion.AngleAxis(curDegree, Vector3.forward);
            _buttonList[i].transform.DOScale(Vector3.one, ANIM_TIME).ChangeStartValue(Vector3.zero).SetEase(Ease.OutSine);
            _buttonList[i].transform.DOLocalMove(rotation * Vector3.up * DISTANCE, ANIM_TIME).SetRelative().SetEase(Ease.OutSine);

            _buttonList[i].GetComponent<EventTriggerListener>().enabled = false;

            // The angle is not advanced after the button at index BUTTON_COUNT - 1.
            if (i != BUTTON_COUNT - 1)
            {
                curDegree += INTERVAL;
            }
        }
        Invoke("OpenCallback", ANIM_TIME);
    }

    private void CloseCallback()
    {
        _lock = false;
        _isOpen = false;
        _menuNode.SetActive(false);

        for (int i = 0; i < _buttonList.Count; i++)
        {
            _buttonList[i].GetComponent<EventTriggerListener>().enabled = _buttonList[i].GetComponent<Button>().interactable;
        }
    }

    private void Close()
    {
        _lock = true;
        int curDegree = BEGIN_DEGREE;
        for (int i = 0; i < _buttonList.Count; i++)
        {
            Quaternion rotation = Quaternion.AngleAxis(curDegree, Vector3.forward);
            _buttonList[i].transform.DOScale(Vector3.zero, ANIM_TIME).ChangeStartValue(Vector3.one).SetEase(Ease.InSine);
            // Moving relatively by the rotated down vector undoes the outward move made in Open,
            // returning the buttons to where they started.
            _buttonList[i].transform.DOLocalMove(rotation * Vector3.down * DISTANCE, ANIM_TIME).SetRelative().SetEase(Ease.InSine);

            _buttonList[i].GetComponent<EventTriggerListener>().enabled = false;

            if (i != BUTTON_COUNT - 1)
            {
                curDegree += INTERVAL;
            }
        }

        Invoke("CloseCallback", ANIM_TIME);
    }

    public void OnMenuButtonClick()
    {
        if (_lock)
        {
            return;
        }

        if (!_isOpen)
        {
            Open();
        }
        else
        {
            Close();
        }
    }
}
