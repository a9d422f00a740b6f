/*
 * Shows the detail of one round: the title numbers the round counting from one, each player entry
 * fills the slot with the same index and is flagged as banker when its player id equals the
 * round's banker id, and the slots beyond the entries are hidden.
 */
using VelbeRo.Protobuf;
using SanGongGame;
using UnityEngine;
using UnityEngine.UI;

public class SanGongRoundRecrodDetailUI : Dialog
{
    [SerializeField]
    private SanGongRoundResultPlayerUI[] _players;
    [SerializeField]
    private Text _titleText;

    public void UpdateData(VelbeRo.Protobuf.RoomGameRecord roomRecord,
                           SanGongRoundRecord record,
                           int index)
    {
        _titleText.text = "第" + (index + 1) + "局详情";
        // There must be no more entries than _players has slots.
        for (int i = 0; i < record.info.Count; ++i)
        {
            _players[i].UpdateData(roomRecord,
                                   record.info[i].playerId == record.wBankerPlayerId,
                                   record.info[i]);
            _players[i].gameObject.SetActive(true);
        }

        for (int i = record.info.Count; i < _players.Length; ++i)
        {
            _players[i].gameObject.SetActive(false);
        }
    }

    public void OnConfirmClick()
    {
        Close();
    }
}
