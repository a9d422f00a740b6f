using System;
using System.Reflection;
using VelbeRo.Protobuf;

namespace Model
{
    /// <summary>
    /// A seat in a SanGong or MuShi room: chair, bet, hand and the hand's rule types, and the
    /// operators chosen this round.
    /// </summary>
    public class SanGongPlayerModel : PlayerModel
    {
        protected UInt32 _chairId;
        protected SanGongGame.enAddScoreNumber _addScore = SanGongGame.enAddScoreNumber.SCORE_0;
        protected CardModel[] _cards = new CardModel[0];
        protected SanGongGame.PbSanGongRuleType _sanGongRuleType = SanGongGame.PbSanGongRuleType.enPoint0;
        protected SanGongGame.enSanGongOperator _sanGongOperator = SanGongGame.enSanGongOperator.NONE_OPERATOR;
        protected SanGongGame.PbMuShiRuleType _muShiRuleType = SanGongGame.PbMuShiRuleType.Point0;
        protected SanGongGame.PbMuShiRuleDecorate _muShiRuleDecorate = SanGongGame.PbMuShiRuleDecorate.NONE_DECORATE;
        protected UInt32 _muShiTimes;
        protected SanGongGame.enMuShiOperator _mushiOperator = SanGongGame.enMuShiOperator.NONE;

        /// <summary>
        /// Copies every public property of PlayerModel that can be read and written, as
        /// RunnerMyModel does; the seat's own fields keep their defaults.
        /// </summary>
        public SanGongPlayerModel(PlayerModel model)
        {
            foreach (PropertyInfo prop in typeof(PlayerModel).GetProperties())
            {
                if (prop.CanRead && prop.CanWrite)
                {
                    prop.SetValue(this, prop.GetValue(model, null), null);
                }
            }
        }

        public SanGongPlayerModel(Player player) : base(player)
        {

        }

        public UInt32 ChairId
        {
            get { return _chairId; }
            set { _chairId = value; }
        }

        public SanGongGame.enAddScoreNumber AddScore
        {
            get { return _addScore; }
            set { _addScore = value; }
        }

        public CardModel[] Cards
        {
            get { return _cards; }
            set { _cards = value; }
        }

        public SanGongGame.PbSanGongRuleType SanGongRuleType
        {
            get { return _sanGongRuleType; }
            set { _sanGongRuleType = value; }
        }

        public SanGongGame.enSanGongOperator SanGongOperator
        {
            get { return _sanGongOperator; }
            set { _sanGongOperator = value; }
        }

        public SanGongGame.PbMuShiRuleType MuShiRuleType
        {
            get { return _muShiRuleType; }
            set { _muShiRuleType = value; }
        }

        public SanGongGame.PbMuShiRuleDecorate MuShiRuleDecorate
        {
            get { return _muShiRuleDecorate; }
            set { _muShiRuleDecorate = value; }
        }

        public UInt32 MuShiTimes
        {
            get { return _muShiTimes; }
            set { _muShiTimes = value; }
        }

        /// <summary>
        /// The MuShi operator this seat chose in the current phase, as the status push reports it.
        /// </summary>
        public SanGongGame.enMuShiOperator MushiOperator
        {
            get { return _mushiOperator; }
            set { _mushiOperator = value; }
        }

        public CardModel[] GetCards()
        {
            return _cards;
        }

        public int GetCardCount()
        {
            return _cards.Length;
        }

        /// <summary>
        /// The card getters index the hand directly, so they throw when it holds too few cards.
        /// </summary>
        public CardModel GetFirstCard()
        {
            return _cards[0];
        }

        public CardModel GetSecondCard()
        {
            return _cards[1];
        }

        public CardModel GetLastCard()
        {
            return _cards[_cards.Length - 1];
        }

        /// <summary>
        /// Clears what belongs to one round (hand, bet, rule types, operators) once its result has
        /// been shown; chair, score and room status stay.
        /// </summary>
        public void Reset()
        {
            _addScore = SanGongGame.enAddScoreNumber.SCORE_0;
            _cards = new CardModel[0];
            _sanGongRuleType = SanGongGame.PbSanGongRuleType.enPoint0;
            _sanGongOperator = SanGongGame.enSanGongOperator.NONE_OPERATOR;
            _muShiRuleType = SanGongGame.PbMuShiRuleType.Point0;
            _muShiRuleDecorate = SanGongGame.PbMuShiRuleDecorate.NONE_DECORATE;
            _muShiTimes = 0;
            _mushiOperator = SanGongGame.enMuShiOperator.NONE;
        }
    }
}
