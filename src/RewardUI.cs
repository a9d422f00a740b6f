/*
 * Shows a received item as its count followed directly by its name, so 5 and "gold" display as
 * "5gold".
 */
using UnityEngine;
using UnityEngine.UI;

public class RewardUI : Dialog
{
    [SerializeField]
    private Text _itemNum;

    [SerializeField]
    private Image _itemIcon;

    void Start()
    {

    }

    void Update()
    {

    }

    public void Open(int id, string name, int num)
    {
        _itemNum.text = num + name;
        Open();
    }

    public void OnButtonClose()
    {
        Close();
    }
}
