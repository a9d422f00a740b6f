/*
 * Base for runner-game player models. It adds a card count, a bomb count, the last played cards
 * and a chair id to PlayerModel, and leaves hand access and discard handling to the local-player
 * and other-player subclasses.
 */
using System;
using VelbeRo.Protobuf;

namespace Model
{
    public abstract class RunnerPlayerModel : PlayerModel
    {
        protected Int32 _cardCount;

        protected UInt32 _bombNum;
        protected CardModel[] _roundLastCards;

        protected UInt32 _chairId;

        public RunnerPlayerModel()
        {

        }

        public RunnerPlayerModel(Player player) : base(player)
        {

        }

        public Int32 CardCount
        {
            get { return _cardCount; }
            set { _cardCount = value; }
        }

        public UInt32 BombNum
        {
            get { return _bombNum; }
            set { _bombNum = value; }
        }

        public CardModel[] RoundLastCards
        {
            get { return _roundLastCards; }
            set { _roundLastCards = value; }
        }

        public UInt32 ChairId
        {
            get { return _chairId; }
            set { _chairId = value; }
        }

        /// <summary>
        /// Overwrites the count, last cards and bombs from the server message; RunnerMyModel calls
        /// this before it builds its hand.
        /// </summary>
        public virtual void SetCardInfo(Runner.RunnerPlayerCard info)
        {
            _cardCount = info.cardCount;
            _roundLastCards = PBUtility.PB2ModelCards(info.lastCards);
            _bombNum = info.bombNum;
        }

        public abstract CardModel[] GetCards();

        public abstract void Discard(CardModel[] cards);
    }
}
