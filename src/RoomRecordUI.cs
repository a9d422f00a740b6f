/*
 * Fills one row of a scrollable room-record list from a RoomGameRecord: the index label, room
 * number, start time, and one name and score per player slot. A click on the row reports the row's
 * index to an ancestor.
 */
using VelbeRo.Protobuf;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// 一局场次记录结算
/// </summary>
public class RoomRecordUI : ScrollButton
{
    [SerializeField]
    private Text _indexText;

    [SerializeField]
    private Text _roomId;

    [SerializeField]
    private Text _time;

    [SerializeField]
    private Text[] _playerNames;

    [SerializeField]
    private Text[] _scores;

    private uint _recordId;

    private int _index;

    public void Init(RoomGameRecord record, ScrollRect scrollRect, int index)
    {
        _index = index;
        //把ScrollRect传给ScrollButton
        this.SetScrollRect(scrollRect);
        this._recordId = record.id;
        // Shows a one-based, two-digit index: index 0 becomes ·01· and index 11 becomes ·12·.
        this._indexText.text = string.Format("·{0:D2}·", index + 1);
        // The shown room number folds in the server: roomID 25 on serverID 3 reads 3025.
        this._roomId.text = (record.roomID + record.serverID * 1000).ToString();
        this._time.text = record.gameStartTime;
        for (int i = 0; i < record.gameScore.Count; i++)
        {
            // Scores beyond the prefab's name slots are dropped, and _scores must be at least as
            // long as _playerNames.
            if (i >= this._playerNames.Length)
            {
                return;
            }
            PlayerGameScoreInfo info = record.gameScore[i];
            this._playerNames[i].text = info.playerName;
            // Only a positive total gets a plus sign and the winner colour; a total of 0 shows as
            // 0 in black.
            if (info.allScore > 0)
            {
                this._scores[i].text = "+" + info.allScore;
                this._scores[i].color = GlobalDefine.COLOR_WINNER;
                this._playerNames[i].color = GlobalDefine.COLOR_WINNER;
            }
            else
            {
                this._scores[i].text = info.allScore.ToString();
                this._scores[i].color = Color.black;
                this._playerNames[i].color = Color.black;
            }
        }
    }

    public void OnButtonItemClick()
    {
        // SendMessageUpwards calls OnRoomRecordItemClick on this object and its ancestors, passing
        // the row index.
        this.gameObject.SendMessageUpwards("OnRoomRecordItemClick", _index);
    }

}
