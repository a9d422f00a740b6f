/*
 * Fills one row of the round replay with a player's result. The player is looked up by chair to
 * show avatar, name and id. The row shows up to three card faces, the hand's rule name, either the
 * banker marker or the chosen bet chip, and the round score.
 */
using UnityEngine;
using UnityEngine.UI;
using Model;

public class SanGongBattleRetrospectCell : MonoBehaviour
{
    [SerializeField]
    private Image _bankerImage;
    [SerializeField]
    private Image _avatarImage;
    [SerializeField]
    private Text _nameText;
    [SerializeField]
    private Text _idText;
    [SerializeField]
    private Image[] _pokerImages;
    [SerializeField]
    private Text _ruleText;
    [SerializeField]
    private Image _addScoreImage;
    [SerializeField]
    private Text _scoreText;

    public void UpdateData(SanGongRoomModel room , uint bankerId , SanGongGame.SanGongBattleResult result)
    {
        PlayerModel player = room.GetPlayerByChair(result.playerChairID);
        SingletonMonoBehavior<UIController>.Instance.LoadImage(_avatarImage, player.Avatar);
        _idText.text = "ID:" + player.PlayerId.ToString();
        _nameText.text = player.PlayerName;

        // Slots are filled from result.cards and the rest up to three are hidden; with two cards,
        // slots 0 and 1 show and slot 2 hides, so _pokerImages needs at least three entries.
        for (int i = 0; i < result.cards.Count; ++i)
        {
            _pokerImages[i].sprite = SingletonMonoBehavior<Game>.Instance.TextureManager.LoadPoker(PBUtility.PB2ModelCard(result.cards[i]));
            _pokerImages[i].gameObject.SetActive(true);
        }
        for (int i = result.cards.Count; i < 3; ++i)
        {
            _pokerImages[i].gameObject.SetActive(false);
        }

        // A null muShiRulePair names the hand by its sanGongRuleType; otherwise the pair's rule
        // type is used.
        if (result.muShiRulePair == null)
        {
            _ruleText.text = SanGongConfig.GetSanGongRuleName(result.sanGongRuleType);
        }
        else
        {
            _ruleText.text = SanGongConfig.GetMuShiRuleName(result.muShiRulePair.ruleType);
        }

        // bankerId is compared with the player's chair id, so the banker's row shows the banker
        // marker and every other row shows a bet chip instead.
        _bankerImage.gameObject.SetActive(bankerId == result.playerChairID);
        _addScoreImage.gameObject.SetActive(bankerId != result.playerChairID);
        if (bankerId != result.playerChairID)
        {
            // The chip sprite name ends in addScore as an integer; for example, an addScore of 3
            // loads "sangong_battle_chip3".
            _addScoreImage.sprite = SingletonMonoBehavior<Game>.Instance.TextureManager.LoadCommon("sangong_battle_chip" + (int)result.addScore);
        }
        _scoreText.text = result.score.ToString();
    }
}
