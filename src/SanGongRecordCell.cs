/*
 * Fills one row of the room history list with a title, the start time split into month, day and
 * hour:minute, and one avatar and score slot per player. The local player's own score is also
 * shown signed, on a badge coloured by its sign. A click reports the row's index to whoever set
 * OnSelected.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class SanGongRecordCell : MonoBehaviour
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
    private Action<int> _onSelected;

    public void UpdateData(int index,
                           string title,
                           string time,
                           List<PlayerInfoData> playerInfoData)
    {
        _index = index;

        // Convert.ToDateTime parses with the current culture and throws FormatException if the
        // text can't be read.
        DateTime dt = Convert.ToDateTime(time);
        string month, day, hour, minute;
        month = dt.Month.ToString();
        day = dt.Day.ToString();
        hour = dt.Hour.ToString();
        minute = dt.Minute.ToString("00");

        _titleLbl.text = title;
        // Minutes are zero-padded, so 9:05 shows as "9:05".
        _timeLbl.text = hour + ":" + minute;
        _timeLblMonth.text = month + "月";
        _timeLblDay.text = day;
        // Slot i takes player i, so the list must not be longer than _playerInfo; with a shorter
        // list, the spare slots are hidden below.
        for (int i = 0; i < playerInfoData.Count; ++i)
        {
            _playerInfo[i].UpdateData(playerInfoData[i]);
            // If no entry is marked as self, the own score keeps whatever text and colour the row
            // had before.
            if (playerInfoData[i].isSelf)
            {
                _myScore.text = playerInfoData[i].playerScore.ToString();
                // A positive score gets a plus sign and red, so 25 shows as +25; a negative one
                // keeps its minus from ToString and turns green; zero is white. Only the badge for
                // that sign is shown, sized to the text's preferred width plus 10.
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
                    _myScore.color = new Color(72f / 255f, 200f / 255f, 97f / 255f);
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

    public Action<int> OnSelected
    {
        get
        {
            return _onSelected;
        }

        set
        {
            _onSelected = value;
        }
    }

    public void OnSelectedClick()
    {
        // Without a handler, the click does nothing.
        if (_onSelected != null)
        {
            _onSelected(_index);
        }
    }
}
