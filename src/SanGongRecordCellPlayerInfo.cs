/*
 * Shows one player's avatar, loaded through the UI controller from its avatar value, and the score
 * as plain text without a plus sign.
 */
using UnityEngine;
using UnityEngine.UI;

public class SanGongRecordCellPlayerInfo : MonoBehaviour
{
    [SerializeField]
    private Image _avatar;
    [SerializeField]
    private Text _score;

    public void UpdateData(PlayerInfoData infoData)
    {
        SingletonMonoBehavior<UIController>.Instance.LoadImage(_avatar, infoData.playerAvatar);
        _score.text = infoData.playerScore.ToString();
    }
}
