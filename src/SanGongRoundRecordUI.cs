/*
 * Lists the rounds of one room record and opens the detail dialog for a chosen round. UpdateData
 * replaces the old rows with one row per round, each built from that round's scores, with avatars
 * looked up in the room record by player id. Clicking a row parses that round's stored bytes into
 * a SanGong round record and hands it, with the room record and the index, to the detail dialog.
 */
using VelbeRo.Protobuf;
using System;
using System.Collections.Generic;
using UnityEngine;

public class SanGongRoundRecordUI : Dialog
{
    [SerializeField]
    private SanGongRoundRecordCell _templateCell;
    [SerializeField]
    private GameObject _contentObj;
    [SerializeField]
    private SanGongRoundRecrodDetailUI _roundRecrodDetailUI;

    private SanGongRoundRecordCell[] _recordCells;
    private RoomGameRecord _roomGameRecord;
    /// <summary>
    /// This scratch list is cleared before each row and read at once by the row's UpdateData, so
    /// one list serves all rows.
    /// </summary>
    private List<PlayerInfoData> _playerInfoData;

    public SanGongRoundRecordUI()
    {
        _playerInfoData = new List<PlayerInfoData>();
    }

    /// <summary>
    /// A null record destroys the old rows and leaves the list empty.
    /// </summary>
    public void UpdateData(RoomGameRecord record)
    {
        _roomGameRecord = record;
        if (_recordCells != null)
        {
            for (int i = 0; i < _recordCells.Length; ++i)
            {
                Destroy(_recordCells[i].gameObject);
            }
            // Setting the array to null means a later call finds no rows to destroy when the new
            // record is null.
            _recordCells = null;
        }
        if (_roomGameRecord != null)
        {
            _recordCells = new SanGongRoundRecordCell[_roomGameRecord.roundRecord.Count];
            for (int i = 0; i < _roomGameRecord.roundRecord.Count; ++i)
            {
                _playerInfoData.Clear();
                SanGongRoundRecordCell newCell = Instantiate(_templateCell);
                newCell.gameObject.SetActive(true);
                newCell.transform.SetParent(_contentObj.transform, false);
                newCell.OnShowDetail += OnCellShowDetail;
                for (int j = 0; j < _roomGameRecord.roundRecord[i].roundScore.Count; ++j)
                {
                    PlayerInfoData playerInfoData = new PlayerInfoData();
                    playerInfoData.playerAvatar = RoomGameRecordEx.GetPlayerAvatar(_roomGameRecord, _roomGameRecord.roundRecord[i].roundScore[j].playerId);
                    playerInfoData.playerScore = _roomGameRecord.roundRecord[i].roundScore[j].score;
                    // An entry is self only when its player id equals the local player's.
                    if (_roomGameRecord.roundRecord[i].roundScore[j].playerId == GlobalData.myModel.PlayerId)
                    {
                        playerInfoData.isSelf = true;
                    }
                    else
                    {
                        playerInfoData.isSelf = false;
                    }
                    _playerInfoData.Add(playerInfoData);
                }

                // Titles count from one, so row 0 is titled 第1局.
                newCell.UpdateData(i,
                                   "第" + (i + 1) + "局",
                                   _roomGameRecord.roundRecord[i].roundStartTime,
                                   _playerInfoData);

                _recordCells[i] = newCell;
            }
        }
    }

    private void OnCellShowDetail(int index)
    {
        // Indices outside the round list are ignored.
        if (index >= 0 && index < _roomGameRecord.roundRecord.Count)
        {
            // The whole roundInfo byte array, from offset 0 to its length, is parsed as one
            // SanGongRoundRecord message.
            SanGongGame.SanGongRoundRecord sanGongRoundRecord = VelbeRo.Protobuf.PbHelper.Parse<SanGongGame.SanGongRoundRecord>(_roomGameRecord.roundRecord[index].roundInfo,
                                                                                                                                  0,
                                                                                                                                  _roomGameRecord.roundRecord[index].roundInfo.Length);
            _roundRecrodDetailUI.UpdateData(_roomGameRecord,
                                            sanGongRoundRecord,
                                            index);
            _roundRecrodDetailUI.Open();
        }
    }

    public void OnBackClick()
    {
        Close();
    }
}
