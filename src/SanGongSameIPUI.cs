/*
 * A warning dialog that opens only when at least two of the given players have the same IP string,
 * and it lists their names. The disband button closes the dialog and then runs the assigned
 * OnDisbandEvent.
 */
using Model;
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class SanGongSameIPUI: Dialog
{
    [SerializeField]
    private Text _contentText;

    private Action _onDisbandEvent;
    public Action OnDisbandEvent
    {
        get { return _onDisbandEvent; }
        set { _onDisbandEvent = value; }
    }

    public void Open(PlayerModel[] players)
    {
        // When there are no matches, the dialog's state and text stay unchanged.
        Dictionary<ulong, PlayerModel> sameDic = SearchSameIP(players);
        if (sameDic.Count > 0)
        {
            _contentText.text = GetContent(sameDic);
            Open();
        }
    }

    public void OnButtonDisband()
    {
        Close();
        if(_onDisbandEvent != null)
        {
            _onDisbandEvent();
        }
    }


    public void OnButtonCancel()
    {
        Close();
    }

    private string GetContent(Dictionary<ulong, PlayerModel> sameDic)
    {
        string content = string.Empty;
        if (sameDic.Count > 0)
        {
            string names = string.Empty;
            foreach (var item in sameDic)
            {
                // Every name gets a leading full-width comma and Substring(1) drops the first one,
                // so A and B give "A，B".
                names += "，" + item.Value.PlayerName;
            }
            content = string.Format("玩家：{0}为同一IP地址", names.Substring(1));
        }

        return content;
    }

    /// <summary>
    /// 搜索相同ip玩家
    /// </summary>
    /// <returns></returns>
    private Dictionary<ulong, PlayerModel> SearchSameIP(PlayerModel[] players)
    {
        Dictionary<ulong, PlayerModel> sameDic = new Dictionary<ulong, PlayerModel>();
        // Every ordered pair is compared, so each match is found twice; assigning by PlayerId
        // keeps the dictionary free of duplicates. Separate groups that share different IPs are
        // merged into one list.
        for (int i = 0; i < players.Length; i++)
        {
            for (int j = 0; j < players.Length; j++)
            {
                if(j == i)
                {
                    continue;
                }
                if(string.Compare(players[i].Ip,players[j].Ip) == 0)
                {
                    sameDic[players[i].PlayerId] = players[i];
                    sameDic[players[j].PlayerId] = players[j];
                }
            }
        }

        return sameDic;
    }
}
