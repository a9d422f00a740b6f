/*
 * Shows a room's past round results one page at a time. UpdateData replaces the list and resets to
 * the first round, and AddResult appends a round. The four navigation handlers move the zero-based
 * _currentRound index. Every change redraws through UpdateShowData, which fills one cell per
 * player result and hides the rest. _room is assigned only in UpdateData, and UpdateShowData reads
 * its RoomId, so UpdateData has to run before any other redraw.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;
using Model;

public class SanGongBattleRetrospectUI : UIViewController
{
    [SerializeField]
    private Text _roomIdText;
    [SerializeField]
    private Button _firstBtn;
    [SerializeField]
    private Button _previewBtn;
    [SerializeField]
    private Button _nextBtn;
    [SerializeField]
    private Button _lastBtn;
    [SerializeField]
    private Text _roundText;
    [SerializeField]
    private SanGongBattleRetrospectCell[] _cells;

    private SanGongRoomModel _room;

    /// <summary>
    /// Zero-based index into _roundResults; the page label shows it plus one.
    /// </summary>
    private int _currentRound = 1;

    private List<SanGongGame.RoundBattleResult> _roundResults = new List<SanGongGame.RoundBattleResult>();

    public void Open(SanGongRoomModel room)
    {
        base.Open();

        // Opens on the round two before CurrentRound: a CurrentRound of 5 gives index 3, labelled
        // "4/n", and values 0 or 1 both give index 0.
        _currentRound = room.CurrentRound < 2 ? 0 : (int)(room.CurrentRound - 2);
        UpdateShowData();
    }

    public void UpdateData(SanGongRoomModel room , SanGongGame.RoundBattleResult[] results)
    {
        _room = room;
        _currentRound = 0;
        _roundResults.Clear();
        _roundResults.AddRange(results);
        UpdateShowData();
    }

    public void AddResult(SanGongGame.RoundBattleResult roundResult)
    {
        _roundResults.Add(roundResult);
        UpdateShowData();
    }

    private void UpdateShowData()
    {
        _roomIdText.text = "房间号：" + _room.RoomId.ToString();
        // Any index outside the list, including -1 set by OnLastClick on an empty list, falls
        // through to the "0/0" branch with every cell hidden.
        if (_roundResults.Count > 0 && _currentRound >= 0 && _currentRound < _roundResults.Count)
        {
            _roundText.text = (_currentRound + 1).ToString() + "/" + _roundResults.Count;

            var results = _roundResults[_currentRound].battleResults;

            for (int i = 0; i < results.Count; ++i)
            {
                _cells[i].UpdateData(_room, _roundResults[_currentRound].bankerChairID, results[i]);
                _cells[i].gameObject.SetActive(true);
            }
            // Cells are hidden from the result count up to SANGONG_PLAYER_MAX_NUM, so _cells needs
            // at least that many entries.
            for (int i = results.Count; i < SanGongConfig.SANGONG_PLAYER_MAX_NUM; ++i)
            {
                _cells[i].gameObject.SetActive(false);
            }
        }
        else
        {
            _roundText.text = "0/0";
            for (int i = 0; i < SanGongConfig.SANGONG_PLAYER_MAX_NUM; ++i)
            {
                _cells[i].gameObject.SetActive(false);
            }
        }
    }

    public void OnCloseClick()
    {
        Close();
    }

    public void OnFirstClick()
    {
        _currentRound = 0;
        UpdateShowData();
    }

    public void OnPreviewClick()
    {
        // Stays at the first round instead of going below zero.
        if (_currentRound > 0)
        {
            _currentRound--;
        }
        UpdateShowData();
    }

    public void OnNextClick()
    {
        // Stays at the last round instead of running past the list.
        if (_currentRound < _roundResults.Count - 1)
        {
            _currentRound++;
        }
        UpdateShowData();
    }

    public void OnLastClick()
    {
        // With no results this sets -1, which UpdateShowData treats as nothing to show.
        _currentRound = _roundResults.Count - 1;
        UpdateShowData();
    }

    public override void OnPlatformSocketData(ushort cmd, ProtoBuf.IExtensible body)
    {
    }

    public override void OnGameSocketData(ushort cmd, ProtoBuf.IExtensible body)
    {
    }
}
