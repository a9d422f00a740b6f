/*
 * A dialog that lists exchange offers, writing each offer's cost and yield into two parallel label
 * arrays before it shows itself.
 */
using VelbeRo.Protobuf;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// 钻石兑换金币界面
/// </summary>
public class BuyGoldUI:Dialog
{
    [SerializeField]
    private Text[] _useItemNums;
    [SerializeField]
    private Text[] _getItemNums;

    private ExchangeItem[] _items;

    private ILog _log;


    void Start()
    {
        _log = OneLog.GetMultiLog<BuyGoldUI>();
    }


    private void OnGoldExchange(int goldNum)
    {

    }

    /// <summary>
    /// items 的数量是兑换数组的数量例如： 60,600,3000,12800
    /// </summary>
    /// <param name="items"></param>
    public void Open(ExchangeItem[] items)
    {
        _items = items;

        // Label i shows items[i], so items must hold at least as many entries as each label array;
        // extra items are ignored.
        for (int i = 0; i < _useItemNums.Length; i++)
        {
            _useItemNums[i].text = items[i].useItemNum.ToString();
        }

        for (int i = 0; i < _getItemNums.Length; i++)
        {
            _getItemNums[i].text = items[i].getItemNum.ToString();
        }

        // The dialog is shown only after both label rows are filled.
        Open();
    }

    /// <summary>
    /// 买
    /// </summary>
    public void OnButtonBuy(int index)
    {
    }

    public void OnButtonService()
    {

    }

    public void OnButtonClose()
    {
        Close();
    }
}
