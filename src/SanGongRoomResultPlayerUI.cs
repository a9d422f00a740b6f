/*
 * Fills one player's row on the room result screen from plain values: avatar, creator badge, name,
 * ID, win count, SanGong count and total score.
 */
using Model;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// 三公结算界面玩家
/// </summary>
public class SanGongRoomResultPlayerUI : MonoBehaviour
{
    [SerializeField]
    private GameObject _createObj;

    /// <summary>
    /// 头像
    /// </summary>
    [SerializeField]
    private Image _avatarImage;

    /// <summary>
    /// 名字
    /// </summary>
    [SerializeField]
    private Text _nameText;

    /// <summary>
    /// ID
    /// </summary>
    [SerializeField]
    private Text _idText;

    /// <summary>
    /// 分数
    /// </summary>
    [SerializeField]
    private Text _scoreText;

    /// <summary>
    /// 胜局数
    /// </summary>
    [SerializeField]
    private Text _winText;

    /// <summary>
    /// 三公次数
    /// </summary>
    [SerializeField]
    private Text _sanGongText;

    //**************************************************************************

    /// <summary>
    /// 更新数据
    /// </summary>
    public void UpdateData(bool isCreate, string avatar, string playerName, ulong playerId, uint winCount,
        uint sanGongCount, int totalScore)
    {
        SingletonMonoBehavior<UIController>.Instance.LoadImage(_avatarImage, avatar);
        // The creator badge shows only on the row flagged isCreate.
        _createObj.SetActive(isCreate);

        // The ID gets an "ID:" prefix. Numbers use default formatting, so a negative total keeps
        // its minus sign.
        _idText.text = "ID:" + playerId;
        _nameText.text = playerName;
        _winText.text = winCount.ToString();
        _sanGongText.text = sanGongCount.ToString();
        _scoreText.text = totalScore.ToString();
    }
}
