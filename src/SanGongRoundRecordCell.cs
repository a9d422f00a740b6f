/*
 * Fills one row of a room's round list in the same way as the room history row. Here the title
 * names the round and the time adds seconds. The local player's score is shown signed on a badge
 * coloured by its sign, and a click reports the row index through OnShowDetail.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class SanGongRoundRecordCell : MonoBehaviour
{
    [SerializeField]
    private Text _titleLbl;
    [SerializeField]
    private Text _timeLbl;
    [SerializeField]
    private Text _timeLblMonth;
    [SerializeField]
    private Text _timeLblDay;
    [SerializeField]
    private Text _myScore;
    [SerializeField]
    private Image _scoreTargetRed;
    [SerializeField]
    private Image _scoreTargetWhite;
    [SerializeField]
    private Image _scoreTargetGreen;
    [SerializeField]
    private SanGongRecordCellPlayerInfo[] _playerInfo;

    private int _index;
    private Action<int> _onShowDetail;

    public void UpdateData(int index,
                           string title,
                           string time,
                           List<PlayerInfoData> playerInfoData)
    {
        _index = index;

        // Convert.ToDateTime uses the current culture and throws FormatException on unreadable
        // text.
        DateTime dt = Convert.ToDateTime(time);
        string month, day, hour, minute, second;
        month = dt.Month.ToString();
        day = dt.Day.ToString();
        hour = dt.Hour.ToString();
        // Minute and second are not zero-padded, so 9:05:03 shows as 9:5:3.
        minute = dt.Minute.ToString();
        second = dt.Second.ToString();

        _titleLbl.text = title;
        _timeLblMonth.text = month + "月";
        _timeLblDay.text = day;
        _timeLbl.text = hour + ":" + minute + ":" + second;
        // Player i fills slot i, so the list may not be longer than _playerInfo; the slots past
        // its end are hidden below.
        for (int i = 0; i < playerInfoData.Count; ++i)
        {
            _playerInfo[i].UpdateData(playerInfoData[i]);
            // Without a self entry, the own score keeps its earlier text and colour.
            if (playerInfoData[i].isSelf)
            {
                _myScore.text = playerInfoData[i].playerScore.ToString();
                // Positive scores get a plus sign and red, so 8 shows as +8; negative ones keep
                // the minus and turn green; zero is white. Only the badge matching the sign is
                // shown, widened to the text's preferred width plus 10.
                if (playerInfoData[i].playerScore > 0)
                {
                    _myScore.text = "+" + playerInfoData[i].playerScore.ToString();
                    _myScore.color = Color.red;
                    _scoreTargetRed.gameObject.SetActive(true);
                    _scoreTargetWhite.gameObject.SetActive(false);
                    _scoreTargetGreen.gameObject.SetActive(false);
                    _scoreTargetRed.GetComponent<RectTransform>().SetSizeWithCurrentAnchors(RectTransform.Axis.Horizontal, _myScore.preferredWidth + 10);
                }
                else if (playerInfoData[i].playerScore < 0)
                {
                    _myScore.color = new Color(75f / 255f, 200f / 255f, 97f / 255f);
                    _scoreTargetRed.gameObject.SetActive(false);
                    _scoreTargetWhite.gameObject.SetActive(false);
                    _scoreTargetGreen.gameObject.SetActive(true);
                    _scoreTargetGreen.GetComponent<RectTransform>().SetSizeWithCurrentAnchors(RectTransform.Axis.Horizontal, _myScore.preferredWidth + 10);
                }
                else
                {
                    _myScore.color = Color.white;
                    _scoreTargetRed.gameObject.SetActive(false);
                    _scoreTargetWhite.gameObject.SetActive(true);
                    _scoreTargetGreen.gameObject.SetActive(false);
                    _scoreTargetWhite.GetComponent<RectTransform>().SetSizeWithCurrentAnchors(RectTransform.Axis.Horizontal, _myScore.preferredWidth + 10);
                }
            }
        }
        for (int i = playerInfoData.Count; i < _playerInfo.Length; ++i)
        {
            _playerInfo[i].gameObject.SetActive(false);
        }
    }

    public Action<int> OnShowDetail
    {
        get
        {
            return _onShowDetail;
        }

        set
        {
            _onShowDetail = value;
        }
    }

    public void OnShowDetailClick()
    {
        // Without a handler, the click does nothing.
        if (_onShowDetail != null)
        {
            _onShowDetail(_index);
        }
    }
}
