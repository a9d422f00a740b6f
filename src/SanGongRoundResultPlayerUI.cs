/*
 * One player's row in a single-round result, filled from the round info and from the room record,
 * which supplies the name and avatar by player id.
 */
using Model;
using UnityEngine;
using VelbeRo.Protobuf;
using UnityEngine.UI;

public class SanGongRoundResultPlayerUI : MonoBehaviour
{
    [SerializeField]
    private GameObject _bankObj;
    [SerializeField]
    private Image _avatar;
    [SerializeField]
    private Text _nameText;
    [SerializeField]
    private Text _idText;
    [SerializeField]
    private Text _scoreText;
    [SerializeField]
    private Image[] _pokerImages;
    [SerializeField]
    private Text _typeText;
    [SerializeField]
    private Image _addScoreImage;

    /// <summary>
    /// 单局结算更新
    /// </summary>
    public void UpdateData(RoomGameRecord roomRecord,bool isBanker, SanGongGame.SanGongPlayerRoundInfo info)
    {
        // The banker gets the banker marker; every other player shows their bet chip from the
        // common atlas, named sangong_battle_chip plus the bet value, so an addScore of 2 loads
        // sangong_battle_chip2.
        if (isBanker)
        {
            _bankObj.SetActive(true);
            _addScoreImage.gameObject.SetActive(false);
        } else
        {
            _bankObj.SetActive(false);
            _addScoreImage.gameObject.SetActive(true);
            _addScoreImage.sprite = SingletonMonoBehavior<Game>.Instance.TextureManager.LoadCommon("sangong_battle_chip" + (int)info.addScore);
        }
        SingletonMonoBehavior<UIController>.Instance.LoadImage(_avatar, RoomGameRecordEx.GetPlayerAvatar(roomRecord, info.playerId));
        _nameText.text = RoomGameRecordEx.GetPlayerName(roomRecord, info.playerId);
        _idText.text = info.playerId.ToString();
        // The score is printed as given, with no sign added.
        _scoreText.text = info.score.ToString();
        // One image is shown per dealt card and the remaining slots up to three are hidden, so
        // this assumes at most three cards and at least three image slots.
        for (int i = 0; i < info.cards.Count; i++)
        {
            _pokerImages[i].sprite = SingletonMonoBehavior<Game>.Instance.TextureManager.LoadPoker(PBUtility.PB2ModelCard(info.cards[i]));
            _pokerImages[i].gameObject.SetActive(true);
        }
        for (int i = info.cards.Count; i < 3; i++)
        {
            _pokerImages[i].gameObject.SetActive(false);
        }

        //当有墩规则类型为空的时候，取三公牌型
        if (info.muShiRulePair == null)
        {
            _typeText.text = SanGongConfig.GetSanGongRuleName(info.sanGongRuleType);
        } else
        {
            _typeText.text = SanGongConfig.GetMuShiRuleName(info.muShiRulePair.ruleType);
        }
    }
}
