/*
 * Expression dialog whose buttons get sprites loaded by index as face1, face2 and so on. A clicked
 * cell reports its index, and the dialog closes and sends the matching face name through the
 * battle manager.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

public class SanGongExpressionCell : MonoBehaviour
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
    /// Stays -1 until UpdateData assigns an index, and a click reports whatever is stored.
    /// </summary>
    private int _index = -1;

    public void UpdateData(int idx, Sprite iconSprite)
    {
        _index = idx;
        _iconImage.sprite = iconSprite;
    }

    public void OnButtonClick()
    {
        if(_onSelectedEvent != null)
        {
            _onSelectedEvent.Invoke(_index);
        }
    }
}

public class SanGongExpressionUI : Dialog
{
    [SerializeField]
    private SanGongExpressionCell[] _expressionCells;

    void Start()
    {
        for (int i = 0; i < _expressionCells.Length; ++i)
        {
            // Index i maps to the name face(i+1), so cell 0 both loads and later sends face1.
            _expressionCells[i].UpdateData(i, SingletonMonoBehavior<Game>.Instance.TextureManager.LoadFaceSprite(string.Format("face{0}", i + 1)));
            _expressionCells[i].OnSelectedEvent += OnExpressionCellSelectedEvent;
        }
    }

    public void OnCloseClick()
    {
        Close();
    }

    private void OnExpressionCellSelectedEvent(int index)
    {
        Close();
        SingletonMonoBehavior<BattleManager>.Instance.SendExpression(string.Format("face{0}", index + 1));
    }
}
