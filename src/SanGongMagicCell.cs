/*
 * Button cell that stores an index set through UpdateData and passes it to its selected callback
 * when clicked, if a callback is assigned.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

public class SanGongMagicCell : MonoBehaviour
{
    [SerializeField]
    private Image _iconImage;

    private Action<int> _onSelectedEvent;
    public Action<int> OnSelectedEvent
    {
        get { return _onSelectedEvent; }
        set { _onSelectedEvent = value; }
    }

    /// <summary>
    /// Stays -1 until UpdateData assigns an index.
    /// </summary>
    private int _index = -1;

    public void UpdateData(int idx)
    {
        _index = idx;
    }

    public void OnButtonClick()
    {
        if (_onSelectedEvent != null)
        {
            _onSelectedEvent.Invoke(_index);
        }
    }
}
