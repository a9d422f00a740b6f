/*
 * Fills one row of a round-detail list. The round chosen by index within a RoomGameRecord supplies
 * the start time and per-player scores, while player names come from the supplied id-to-name
 * dictionary. Positive scores get a plus sign and the winner colour; all others are shown in
 * black.
 */
using VelbeRo.Protobuf;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// 一局详情结算
/// </summary>
public class RoundRecordUI : ScrollButton
{
    [SerializeField]
    private Text _indexText;

    [SerializeField]
    private Text _roomId;

    [SerializeField]
    private Text _time;

    /// <summary>
    /// 存放所有显示名字的界面
    /// </summary>
    [SerializeField]
    private Text[] _playerNames;

    /// <summary>
    /// 存放所有显示得分的界面
    /// </summary>
    [SerializeField]
    private Text[] _scores;

    /// <summary>
    /// 一局记录
    /// </summary>
    private RoomGameRecord _roundRecord;

    private int _index;

    /// <summary>
    /// 设置显示内容
    /// </summary>
    /// <param name="record">一局记录</param>
    /// <param name="index">序号</param>
    /// <param name="names">所有玩家的名字都存在这里</param>
    public void Init(RoomGameRecord record, ScrollRect scrollRect, int index, Dictionary<ulong, string> names)
    {
        _index = index;

        //把ScrollRect传给ScrollButton
        this.SetScrollRect(scrollRect);
        this._roundRecord = record;
        this._indexText.text = string.Format("·{0:D2}·", index + 1);
        this._roomId.text = (record.roomID + record.serverID * 1000).ToString();
        // If the index is past the round list, the row keeps only its index and room number; the
        // time and player rows keep their previous text.
        if (record.roundRecord.Count <= index)
        {//首先排除编辑器里的错误情况
            return;
        }

        
        RoomRoundRecord roundRecord = record.roundRecord[index];
        this._time.text = roundRecord.roundStartTime;
        for (int i = 0; i < roundRecord.roundScore.Count; i++)
        {//遍历当局得分
            if (i >= this._playerNames.Length)
            {//只能显示已经编排的预制体内容
                return;
            }
            PlayerRoundScoreInfo info = roundRecord.roundScore[i];
            // names must contain every playerId in the round; otherwise the dictionary indexer
            // throws KeyNotFoundException and the remaining rows stay unfilled.
            this._playerNames[i].text = names[info.playerId];//目测按照互动平台的规则 服务器不会给我们转发名字
            // A score of zero counts as not winning, so 0 shows as 0 in black.
            if (info.score > 0)
            {
                this._scores[i].text = "+" + info.score;
                this._scores[i].color = GlobalDefine.COLOR_WINNER;
                this._playerNames[i].color = GlobalDefine.COLOR_WINNER;
            }
            else
            {
                this._scores[i].text = info.score.ToString();
                this._scores[i].color = Color.black;
                this._playerNames[i].color = Color.black;
            }
        }
    }

    public void OnButtonCheckClick()
    {
    }
}
