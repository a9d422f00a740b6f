/*
 * Quick-phrase dialog whose cells are keyed word1, word2 and so on. Each Open refills the cell
 * texts from the MuShi or the SanGong word table, depending on the configured game type. A click
 * closes the dialog and sends the key, not the displayed text, through the battle manager.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

public class SanGongSlangCell : MonoBehaviour
{
    [SerializeField]
    private Text _messageText;

    private Action<string> _onSelectedEvent;
    public Action<string> OnSelectedEvent
    {
        get { return _onSelectedEvent; }
        set { _onSelectedEvent = value; }
    }

    private string _key = string.Empty;

    public void UpdateData(string key, string message)
    {
        _key = key;
        _messageText.text = message;
    }

    public void OnButtonClick()
    {
        if(_onSelectedEvent != null)
        {
            _onSelectedEvent.Invoke(_key);
        }
    }
}

public class SanGongSlangUI : Dialog
{
    [SerializeField]
    private SanGongSlangCell[] _slangCells;

    public override void Open()
    {
        base.Open();
        for(int i = 0; i < _slangCells.Length; ++i)
        {
            // Cell i gets the key word(i+1), so the first cell is word1.
            var key = "word" + (i + 1);
            if(SanGongConfig.SanGongGameType == SanGongGame.enGameType.MUSHI_TYPE)
                _slangCells[i].UpdateData(key, SanGongConfig.GetMuShiWordText(key));
            else
                _slangCells[i].UpdateData(key, SanGongConfig.GetSanGongWordText(key));
        }
    }

    void Start()
    {
        for (int i = 0; i < _slangCells.Length; ++i)
        {
            // Click handlers are attached once in Start, while the texts are refreshed on every
            // Open.
            _slangCells[i].OnSelectedEvent += OnSlangCellSelectedEvent;
        }
    }

    public void OnCloseClick()
    {
        Close();
    }

    private void OnSlangCellSelectedEvent(string key)
    {
        Close();
        SingletonMonoBehavior<BattleManager>.Instance.SendWord(key);
    }
}
