/*
 * Shows the local player's room history and the win, loss and draw totals. Open clears the stored
 * records, draws an empty list and sends one history request. The server answers with one response
 * per room, each appended to _roomGameRecords, and then a finish message hides the waiting box and
 * rebuilds the rows from everything gathered. Clicking a row opens the round record dialog for
 * that room.
 */
using VelbeRo.Protobuf;
using ProtoBuf;
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class SanGongRecordUI : UIViewController
{
    [SerializeField]
    private Text _totalText;
    [SerializeField]
    private Text _winText;
    [SerializeField]
    private Text _lostText;

    [SerializeField]
    private SanGongRecordCell _templateCell;
    [SerializeField]
    private GameObject _contentObj;
    [SerializeField]
    private SanGongRoundRecordUI _roundRecordUI;

    private SanGongRecordCell[] _recordCells;
    private List<RoomGameRecord> _roomGameRecords;
    /// <summary>
    /// This scratch list is reused for every row: it is cleared before each row and read at once by
    /// the row's UpdateData, which keeps no reference to it.
    /// </summary>
    private List<PlayerInfoData> _playerInfoData;

    public SanGongRecordUI()
    {
        _roomGameRecords = new List<VelbeRo.Protobuf.RoomGameRecord>();
        _playerInfoData = new List<PlayerInfoData>();
    }

    public override void Open()
    {
        base.Open();

        _roomGameRecords.Clear();
        UpdateData();
        SendGetRoomRecord();
    }

    private void SendGetRoomRecord()
    {
        SingletonMonoBehavior<UIController>.Instance.ShowWaiting("正在查询战绩");
        HistoryUserRoomGetRequest request = new HistoryUserRoomGetRequest();
        request.playerId = GlobalData.myModel.PlayerId;
        // The request carries the local player's id and a fixed kind id.
        request.kindId = 184;
        SingletonMonoBehavior<SocketService>.Instance.SendMessageToLoginServer((ushort)PlatformCmd.CMD_HISTORY_USER_ROOM_GET_REQ,
                                                                               request);
    }

    /// <summary>
    /// 更新界面
    /// </summary>
    private void UpdateData()
    {
        // Old rows are destroyed before new ones are built, so a rebuild never doubles the list;
        // each row's index matches its position in _roomGameRecords.
        if (_recordCells != null)
        {
            for (int i = 0; i < _recordCells.Length; ++i)
            {
                Destroy(_recordCells[i].gameObject);
            }
        }
        if (_roomGameRecords != null)
        {
            _recordCells = new SanGongRecordCell[_roomGameRecords.Count];
            for (int i = 0; i < _roomGameRecords.Count; ++i)
            {
                _playerInfoData.Clear();
                SanGongRecordCell newCell = Instantiate(_templateCell);
                newCell.gameObject.SetActive(true);
                newCell.transform.SetParent(_contentObj.transform, false);
                newCell.OnSelected += OnCellSelected;
                for (int j = 0; j < _roomGameRecords[i].gameScore.Count; ++j)
                {
                    PlayerInfoData playerInfoData = new PlayerInfoData();
                    playerInfoData.playerAvatar = _roomGameRecords[i].gameScore[j].playerAvatar;
                    playerInfoData.playerScore = _roomGameRecords[i].gameScore[j].allScore;
                    // Only the entry whose player id equals the local player's is marked self, and
                    // that entry decides the row's own score badge.
                    if (_roomGameRecords[i].gameScore[j].playerId == GlobalData.myModel.PlayerId)
                    {
                        playerInfoData.isSelf = true;
                    }
                    else
                    {
                        playerInfoData.isSelf = false;
                    }
                    _playerInfoData.Add(playerInfoData);
                }

                newCell.UpdateData(i,
                                   "房间：" + _roomGameRecords[i].roomID,
                                   _roomGameRecords[i].gameStartTime,
                                   _playerInfoData);
                newCell.gameObject.name = "item" + i;
                _recordCells[i] = newCell;
            }
        }

        // Totals come from the overview the user manager holds; a later overview push replaces
        // them.
        UpdateOverview(SingletonMonoBehavior<UserManager>.Instance.Overview);
    }

    /// <summary>
    /// 更新榜单
    /// </summary>
    private void UpdateOverview(RecordOverview overview)
    {
        if (overview != null)
        {
            // The total is the sum of the three counts, so 3 wins, 2 losses and 1 draw show 6; a
            // null overview shows zeros.
            _totalText.text = (overview.drawCount + overview.winCount + overview.lostCount).ToString();
            _winText.text = overview.winCount.ToString();
            _lostText.text = overview.lostCount.ToString();
        }
        else
        {
            _totalText.text = "0";
            _winText.text = "0";
            _lostText.text = "0";
        }
    }

    private void OnCellSelected(int index)
    {
        // Indices outside the record list are ignored.
        if (index >= 0 && index < _roomGameRecords.Count)
        {
            _roundRecordUI.UpdateData(_roomGameRecords[index]);
            _roundRecordUI.Open();
        }
    }

    private void OnRMRecord(RoomGameRecord[] records)
    {
        UpdateData();
    }

    public override void OnPlatformSocketData(ushort cmd, IExtensible body)
    {
        if (cmd == (ushort)PlatformCmd.CMD_RECORD_OVERVIEW_PUSH)
        {
            // The body is read with as, so it must be a RecordOverviewPush for this command.
            RecordOverviewPush recordOverviewPush = body as RecordOverviewPush;
            UpdateOverview(recordOverviewPush.recordOverview);
        }
        else if (cmd == (ushort)PlatformCmd.CMD_HISTORY_USER_ROOM_GET_RESP)
        {
            HistoryUserRoomGetResponse historyUserRoomGetResponse = body as HistoryUserRoomGetResponse;
            // Each response adds one room record; the rows are not redrawn until the finish
            // message arrives.
            _roomGameRecords.Add(historyUserRoomGetResponse.roomRecords);                              // 玩家游戏房间记录
        }
        else if (cmd == (ushort)PlatformCmd.CMD_HISTORY_USER_ROOM_SEND_FINISH)
        {
            SingletonMonoBehavior<UIController>.Instance.HideWaiting();
            UpdateData();
        }
    }

    public override void OnGameSocketData(ushort cmd, IExtensible body)
    {
    }
}
