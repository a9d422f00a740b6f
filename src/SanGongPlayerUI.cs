/*
 * Runs one player's seat at a three-card table: dealing animations, card reveals in two rule
 * variants, chip and score animations, and clearing between rounds. InitOriginPosition records the
 * layout positions of the cards, chips and result text once. Later moves and resets return them to
 * those stored values, so it must already have run, through Reset, DealingCard or PlayChipAnimate,
 * before any method that reads _cardOriginPositions. The Open methods set the rule label and end
 * by calling TurnEnd. Sounds are chained through PlayOneShot completion callbacks, and a click on
 * the info area raises OnShowInfoEvent with this seat's chair id.
 */
using DG.Tweening;
using Model;
using SanGongGame;
using System.Collections;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// 三公玩家界面
/// </summary>
public class SanGongPlayerUI : BasePlayerUI
{
    [SerializeField]
    private GameObject _ruleObj;

    [SerializeField]
    private Text _ruleText;

    [SerializeField]
    private Text _resultText;

    [SerializeField]
    private Image _addScoreImage;

    [SerializeField]
    private Image _winChipImage;

    [SerializeField]
    private RectTransform _handPokerZone;

    [SerializeField]
    private SanGongCardUI[] _cards;

    /// <summary>
    /// Layout position of each card, captured once. It stays null until InitOriginPosition
    /// succeeds, yet Reset, SetAllCardBackSide and the non-self branches of OpenAllCard and
    /// OpenMuShiAllCard index it.
    /// </summary>
    private Vector3[] _cardOriginPositions;

    /// <summary>
    /// Zero until captured; assigning it to a card before capture shrinks the card to nothing.
    /// </summary>
    private Vector3 _cardOriginScale = Vector3.zero;

    /// <summary>
    /// These three stay at zero until captured, so before capture the result text and chips move
    /// toward the zero point instead of their layout spots.
    /// </summary>
    private Vector3 _resultOriginPosition = Vector3.zero;

    private Vector3 _winChipOriginPosition = Vector3.zero;

    private Vector3 _addScoreOriginPosition = Vector3.zero;

    /// <summary>
    /// Handle of the pending hide timer for the result text, kept so that a newer score can stop
    /// it.
    /// </summary>
    private Coroutine _hideScoreCoroutine;

    private bool _isOpen;

    /// <summary>
    /// 玩家椅子ID
    /// </summary>
    private uint _chairId = uint.MaxValue;
    /// <summary>
    /// Starts as uint.MaxValue until assigned; OnInfoClick passes whatever value it holds.
    /// </summary>
    public uint ChairId
    {
        get{ return _chairId; }
        set{ _chairId = value; }
    }

    /// <summary>
    /// 显示玩家基本信息
    /// </summary>
    private System.Action<uint> _onShowInfoEvent;
    /// <summary>
    /// A single delegate slot: the setter replaces any previous handler rather than adding one.
    /// </summary>
    public System.Action<uint> OnShowInfoEvent {
        get { return this._onShowInfoEvent; }
        set { this._onShowInfoEvent = value; }
    }

    public Transform GetAvatarTransform()
    {
        return this._avatar.transform;
    }

    /// <summary>
    /// 初始化原始坐标
    /// </summary>
    private void InitOriginPosition()
    {
        // Runs only when positions are not yet captured and exactly three cards are wired; with
        // any other card count the positions stay null. Capturing only once matters because later
        // methods move cards away from their layout spots, and capturing again would store the
        // displaced positions.
        if (_cardOriginPositions == null && _cards.Length == 3)
        {
            _cardOriginScale = _cards[0].transform.localScale;
            _cardOriginPositions = new Vector3[_cards.Length];
            for (int i = 0; i < _cards.Length; i++)
            {
                _cardOriginPositions[i] = _cards[i].transform.localPosition;
            }
            _winChipOriginPosition = _winChipImage.transform.localPosition;
            _resultOriginPosition = _resultText.transform.localPosition;
            _addScoreOriginPosition = _addScoreImage.transform.localPosition;
        }
    }

    /// <summary>
    /// The base reset runs first, then positions are captured before the loop that indexes
    /// _cardOriginPositions, and each card returns face down to its layout position and scale.
    /// </summary>
    public override void Reset()
    {
        base.Reset();
        InitOriginPosition();
        _ruleObj.SetActive(false);
        _ruleText.gameObject.SetActive(false);
        _resultText.gameObject.SetActive(false);
        _winChipImage.gameObject.SetActive(false);
        _addScoreImage.gameObject.SetActive(false);
        _winChipImage.gameObject.SetActive(false);
        for (int i = 0; i < _cards.Length; i++)
        {
            _cards[i].ShowBackSide();
            _cards[i].transform.localPosition = _cardOriginPositions[i];
            _cards[i].transform.localScale = _cardOriginScale;
        }

        //去掉准备界面的背景
        Image img = _faceZone.GetComponent<Image>();
        // Destroy removes the Image from the face zone, so later Resets find none and skip this
        // step.
        if (null != img)
            Destroy(img);
    }

    /// <summary>
    /// Within this call, the waiting image and the hand zone are set to opposite states.
    /// </summary>
    public void ShowWaitingImage(bool active)
    {
        _waitingImage.gameObject.SetActive(active);
        _handPokerZone.gameObject.SetActive(!active);
    }

    public override void ShowReadyImage(bool active)
    {
        base.ShowReadyImage(active);
        _handPokerZone.gameObject.SetActive(!active);
    }

    /// <summary>
    /// SetAllCardBackSide here needs positions captured beforehand. The waiting image is turned on
    /// only if the ready image is not already active in the hierarchy.
    /// </summary>
    public override void OnRoundOver()
    {
        base.OnRoundOver();
        this.SetAllCardBackSide();
        this._addScoreImage.gameObject.SetActive(false);
        this._resultText.gameObject.SetActive(false);
        this._handPokerZone.gameObject.SetActive(false);
        if (!this._readyImage.gameObject.activeInHierarchy)
        {
            this._waitingImage.gameObject.SetActive(true);
        }
    }

    /// <summary>
    /// Flies cards from the screen centre to their layout positions, card i taking 0.2*i seconds,
    /// so card 0 lands at once. complete is attached only to card cardCount-1: with cardCount 2 it
    /// fires after 0.2 s while card 2 is still moving, and with cardCount 0 it is never called. A
    /// cardCount above the number of cards returns before anything changes.
    /// </summary>
    public void DealingCard(int cardCount, TweenCallback complete)
    {
        //稳妥的初始化坐标
        if (cardCount > this._cards.Length)
        {
            return;
        }
        InitOriginPosition();
        _ruleObj.SetActive(false);
        _ruleText.gameObject.SetActive(false);
        _handPokerZone.gameObject.SetActive(true);
        //换算从屏幕坐标系到父节点坐标系中的点
        Vector2 localPoint = Vector2.zero;
        // Integer division, so a 1081-pixel-wide screen gives x = 540; the point is then converted
        // into _handPokerZone's local space through the main camera.
        Vector2 screenCenter = new Vector2(Screen.width / 2, Screen.height / 2);
        //screenPoint转换到管理的坐标
        RectTransformUtility.ScreenPointToLocalPointInRectangle(this._handPokerZone, screenCenter, Camera.main, out localPoint);

        // Every card, including those the next loop hides, is placed at the centre and given a
        // tween.
        for (int i = 0; i < this._cards.Length; i++)
        {
            this._cards[i].gameObject.SetActive(true);
            this._cards[i].ShowBackSide();
            float duration = 0.2f * i;
            this._cards[i].transform.localScale = _cardOriginScale;
            this._cards[i].transform.localPosition = localPoint;
            TweenCallback lastCardCallback = null;
            if (i == cardCount - 1)
            {
                 lastCardCallback = complete;
            }
            Tweener tweener = this._cards[i].transform.DOLocalMove(this._cardOriginPositions[i], duration);
            if (null != lastCardCallback)
            {
                tweener.OnComplete(lastCardCallback);
            }
        }

        // Cards past cardCount are hidden and snapped to their layout spot; their tween from the
        // loop above keeps running toward that same spot, so it has no visible effect.
        for (int i = cardCount; i < this._cards.Length; i++)
        {
            this._cards[i].gameObject.SetActive(false);
            this._cards[i].ShowBackSide();
            this._cards[i].transform.localScale = _cardOriginScale;
            this._cards[i].transform.localPosition = this._cardOriginPositions[i];
        }

    }

    public void HideAllCard()
    {
        for (int i = 0; i < this._cards.Length; i++)
        {
            this._cards[i].gameObject.SetActive(false);
        }
    }

    /// <summary>
    /// Used by OnRoundOver. It reads _cardOriginPositions without capturing them, so a prior Reset,
    /// DealingCard or PlayChipAnimate call is required.
    /// </summary>
    public void SetAllCardBackSide()
    {
        for (int i = 0; i < this._cards.Length; i++)
        {
            this._cards[i].gameObject.SetActive(true);
            this._cards[i].ShowBackSide();
            this._cards[i].transform.localPosition = this._cardOriginPositions[i];
            this._cards[i].transform.localScale = _cardOriginScale;
        }
        _ruleObj.SetActive(false);
        _ruleText.gameObject.SetActive(false);
    }

    public void SetThirdCardBackSide()
    {
        // Acts only on the three-card layout; with any other count nothing changes.
        if (this._cards.Length == 3)
        {
            this._cards[2].gameObject.SetActive(true);
            this._cards[2].ShowBackSide();
        }
    }


    /// <summary>
    /// Reveals cardArray in order into the first slots and hides the rest. cardArray must not be
    /// longer than _cards, or the indexing throws; a null array changes nothing.
    /// </summary>
    public void ShowCards(CardModel[] cardArray)
    {
        if (null == cardArray)
        {
            return;
        }
        for (int i = 0; i < cardArray.Length; i++)
        {
            this._cards[i].gameObject.SetActive(true);
            this._cards[i].Init(cardArray[i], false);
            this._cards[i].FlipOpenCard(true);
        }

        for (int i = cardArray.Length; i < this._cards.Length; i++)
        {
            this._cards[i].gameObject.SetActive(false);
        }
    }

    public void ShowCards(bool isSelf, PbMuShiRuleType ruleType, PbMuShiRuleDecorate decorate, CardModel[] cardArray)
    {
        ShowCards(cardArray);
        _ruleObj.SetActive(true);
        _ruleText.gameObject.SetActive(true);
        // The label is the rule name followed by the decoration name, both looked up in
        // SanGongConfig.
        _ruleText.text = SanGongConfig.GetMuShiRuleName(ruleType)+SanGongConfig.GetMuShiDecorateName(decorate);
    }

    /// <summary>
    /// Opens only the first two slots and leaves the third as it was.
    /// </summary>
    public void ShowFirstAndSecond(bool isSelf, PbMuShiRuleType ruleType, PbMuShiRuleDecorate decorate, CardModel card1, CardModel card2)
    {
        if(this._cards.Length<2)
        {
            return;
        }
        this._cards[0].gameObject.SetActive(true);
        this._cards[0].Init(card1, false);
        this._cards[0].FlipOpenCard(true);

        this._cards[1].gameObject.SetActive(true);
        this._cards[1].Init(card2, false);
        this._cards[1].FlipOpenCard(true);
        _ruleObj.SetActive(true);
        _ruleText.gameObject.SetActive(true);
        _ruleText.text = SanGongConfig.GetMuShiRuleName(ruleType) + SanGongConfig.GetMuShiDecorateName(decorate);
    }


    public void ShowAddScore(enAddScoreNumber score)
    {
        this.PlayAddScoreAnimate(score);
        this.TurnEnd();
    }

    /// <summary>
    /// The local player's cards flip in place. Others' cards are scaled to one and shifted by (50 +
    /// 30i, 50) from their layout spot: 50, 80 and 110 to the right for cards 0 to 2, and all 50
    /// up, which fans the reveal.
    /// </summary>
    public void OpenAllCard(bool isSelf, CardModel[] cards, PbSanGongRuleType type)
    {
        if (isSelf)
        {
            for (int i = 0; i < cards.Length; i++)
            {
                this._cards[i].gameObject.SetActive(true);
                this._cards[i].Init(cards[i], false);
                this._cards[i].FlipOpenCard(true);
            }
        }
        else
        {
            for (int i = 0; i < cards.Length; i++)
            {
                this._cards[i].gameObject.SetActive(true);
                this._cards[i].Init(cards[i], false);
                this._cards[i].transform.localScale = Vector3.one;
                this._cards[i].transform.localPosition = this._cardOriginPositions[i] + new Vector3(50 + i * 30, 50);
                this._cards[i].FlipOpenCard(true);
            }
        }
        _ruleObj.SetActive(true);
        _ruleText.gameObject.SetActive(true);
        _ruleText.text = SanGongConfig.GetSanGongRuleName(type);
        this.TurnEnd();
    }
    //暗色玩法
    public void OpenMuShiAllCard(bool isSelf, CardModel[] cards, PbMuShiRuleType type,PbMuShiRuleDecorate decorate )
    {
        if (isSelf)
        {
            for (int i = 0; i < cards.Length; i++)
            {
                this._cards[i].gameObject.SetActive(true);
                this._cards[i].Init(cards[i], false);
                this._cards[i].FlipOpenCard(true);
            }
        }
        else
        {
            for (int i = 0; i < cards.Length; i++)
            {
                this._cards[i].gameObject.SetActive(true);
                this._cards[i].Init(cards[i], false);
                this._cards[i].transform.localScale = Vector3.one;
                this._cards[i].transform.localPosition = this._cardOriginPositions[i] + new Vector3(50 + i * 30, 50);
                this._cards[i].FlipOpenCard(true);
            }
        }
        _ruleObj.SetActive(true);
        _ruleText.gameObject.SetActive(true);
        _ruleText.text = SanGongConfig.GetMuShiRuleName(type) + SanGongConfig.GetMuShiDecorateName(decorate);
        this.TurnEnd();
    }

    /// <summary>
    /// Plays the show-card sound and requests the rule sound from its completion callback. The last
    /// slot is opened without being activated, so it must already be visible.
    /// </summary>
    public void OpenSelfLastCard(CardModel card, PbSanGongRuleType type)
    {
        SingletonMonoBehavior<AudioController>.Instance.PlayOneShot(SanGongConfig.AUDIO_4_SHOW_CARD, () => {
            SingletonMonoBehavior<AudioController>.Instance.PlayOneShot(SanGongConfig.GetRuleSoundName(type), null);
        });

        this._cards[this._cards.Length - 1].Init(card, false);
        this._cards[this._cards.Length - 1].FlipOpenCard(true);
        _ruleObj.SetActive(true);
        _ruleText.gameObject.SetActive(true);
        _ruleText.text = SanGongConfig.GetSanGongRuleName(type);
        this.TurnEnd();
    }
    //暗色玩法
    public void OpenMuShiSelfLastCard(CardModel card, PbMuShiRuleType type, PbMuShiRuleDecorate decorate, uint times)
    {

        // Unlike OpenSelfLastCard, this activates the last slot first.
        this._cards[this._cards.Length - 1].gameObject.SetActive(true);
        this._cards[this._cards.Length - 1].Init(card, false);
        this._cards[this._cards.Length - 1].FlipOpenCard(true);
        _ruleObj.SetActive(true);
        _ruleText.gameObject.SetActive(true);
        _ruleText.text = SanGongConfig.GetMuShiRuleName(type) + SanGongConfig.GetMuShiDecorateName(decorate);
        this.TurnEnd();
        // Three sounds are chained through completion callbacks: the show-card sound, then the
        // rule sound, then the sound GetTimesSound returns for times.
        SingletonMonoBehavior<AudioController>.Instance.PlayOneShot(SanGongConfig.AUDIO_4_SHOW_CARD, delegate ()
        {
            SingletonMonoBehavior<AudioController>.Instance.PlayOneShot(SanGongConfig.GetMuShiRuleSoundName(type), delegate ()
            {
                SingletonMonoBehavior<AudioController>.Instance.PlayOneShot(SanGongConfig.GetTimesSound(times), null);
            });
        });
    }

    /// <summary>
    /// The chip sprite name is the enum's integer appended to a fixed prefix, and the win chip gets
    /// the same sprite so both chips match. The add-score chip starts at the avatar, converted from
    /// world to screen to this object's local space, and slides to its captured layout position in
    /// 0.5 s.
    /// </summary>
    public void PlayAddScoreAnimate(enAddScoreNumber scoreNumber)
    {
        this._addScoreImage.sprite = SingletonMonoBehavior<Game>.Instance.TextureManager.LoadCommon("sangong_battle_chip" + (int)scoreNumber);
        this._winChipImage.sprite = SingletonMonoBehavior<Game>.Instance.TextureManager.LoadCommon("sangong_battle_chip" + (int)scoreNumber);

        this._addScoreImage.gameObject.SetActive(true);
        Vector2 localPoint = Vector2.zero;
        Vector3 screenPoint = Camera.main.WorldToScreenPoint(this._avatar.transform.position);
        RectTransformUtility.ScreenPointToLocalPointInRectangle(this.GetComponent<RectTransform>(), screenPoint, Camera.main, out localPoint);
        this._addScoreImage.transform.localPosition = localPoint;
        this._addScoreImage.transform.DOLocalMove(_addScoreOriginPosition, 0.5f);
    }

    public void PlayScoreTextAnimate(int score, bool overHide = true)
    {
        // 5 gives +5, -3 gives -3 and 0 gives 0; only positive scores get a plus sign.
        this._resultText.text = score > 0 ? "+" + score : string.Empty + score;
        this._resultText.gameObject.SetActive(true);
        // Resetting the start position first makes a repeated call restart the 90-unit, one-second
        // rise from the same place.
        this._resultText.transform.localPosition = _resultOriginPosition;
        this._resultText.transform.DOLocalMoveY(_resultOriginPosition.y + 90, 1f);
        // A new score stops the previous hide timer, so it stays its own 2s.
        if (_hideScoreCoroutine != null)
        {
            this.StopCoroutine(_hideScoreCoroutine);
        }
        _hideScoreCoroutine = this.StartCoroutine(this.HideScoreDelay());
    }

    /// <summary>
    /// Hides the result text two seconds after starting, unless a newer score stops it first.
    /// </summary>
    private IEnumerator HideScoreDelay()
    {
        yield return new WaitForSeconds(2);
        this._resultText.gameObject.SetActive(false);
    }

    /// <summary>
    /// Must be run with StartCoroutine; it waits the given seconds, then calls PlayChipAnimate.
    /// </summary>
    public IEnumerator PlayChipAnimateWithDelay(float seconds, Transform bankerTran, int score)
    {
        yield return new WaitForSeconds(seconds);
        this.PlayChipAnimate(bankerTran, score);
    }

    /// <summary>
    /// A score of zero ends here, with no sound and no chip movement.
    /// </summary>
    public void PlayChipAnimate(Transform bankerTran, int score)
    {
        if (score == 0)
        {
            return;
        }
        InitOriginPosition();

        SingletonMonoBehavior<AudioController>.Instance.PlayOneShot(SanGongConfig.AUDIO_4_CHIP_MOVE, null);

        Vector2 bankerLocalPos = Vector2.zero;
        Vector3 bankerScreenPoint = Camera.main.WorldToScreenPoint(bankerTran.position);
        // The banker's world position is projected through the main camera to the screen and then
        // into this object's RectTransform.
        RectTransformUtility.ScreenPointToLocalPointInRectangle(this.GetComponent<RectTransform>(), bankerScreenPoint, Camera.main, out bankerLocalPos);

        // On a win, the win chip flies from the banker to the avatar and the add-score chip also
        // moves to the avatar. Each hides 0.7 s in, after a 0.5 s move and a 0.2 s pause.
        if (score > 0)
        {
            //玩家赢了
            this._winChipImage.gameObject.SetActive(true);
            this._winChipImage.transform.localPosition = bankerLocalPos;

            Vector2 avatarLocalPos = Vector2.zero;
            Vector3 avatarScreenPoint = Camera.main.WorldToScreenPoint(this._avatar.transform.position);
            RectTransformUtility.ScreenPointToLocalPointInRectangle(this.GetComponent<RectTransform>(), avatarScreenPoint, Camera.main, out avatarLocalPos);

            Sequence winChipSequence = DOTween.Sequence();

            Tweener winChipTweener = this._winChipImage.transform.DOLocalMove(avatarLocalPos, 0.5f);
            winChipSequence.Append(winChipTweener);
            winChipSequence.AppendInterval(0.2f);
            winChipSequence.AppendCallback(() =>
            {
                this._winChipImage.gameObject.SetActive(false);
            });

            //其他人自动盖住庄家状态
            Sequence addScoreSequence = DOTween.Sequence();

            Tweener addScoreTweener = this._addScoreImage.transform.DOLocalMove(avatarLocalPos, 0.5f);
            addScoreSequence.Append(addScoreTweener);
            addScoreSequence.AppendInterval(0.2f);
            addScoreSequence.AppendCallback(() =>
            {
                this._addScoreImage.gameObject.SetActive(false);
            });
        }
        else
        {
            //玩家输了
            this._winChipImage.gameObject.SetActive(false);
            // On a loss, only the add-score chip moves, to the banker, and it hides after the same
            // 0.5 s move plus 0.2 s pause.
            Sequence addScoreSequence = DOTween.Sequence();

            Tweener addScoreTweener = this._addScoreImage.transform.DOLocalMove(bankerLocalPos, 0.5f);
            addScoreSequence.Append(addScoreTweener);
            addScoreSequence.AppendInterval(0.2f);
            addScoreSequence.AppendCallback(() =>
            {
                this._addScoreImage.gameObject.SetActive(false);
            });
        }
    }

    public void OnInfoClick()
    {
        // Without a subscriber the click does nothing.
        if (null != this._onShowInfoEvent)
        {
            this._onShowInfoEvent(this._chairId);
        }
    }
}
