/*
 * Models another player in a runner game whose hand stays hidden: only the card count is tracked,
 * and GetCards returns null.
 */
using VelbeRo.Protobuf;

namespace Model
{
    public class RunnerOtherModel : RunnerPlayerModel
    {
        public RunnerOtherModel()
        {

        }

        public RunnerOtherModel(Player player) : base(player)
        {

        }

        public override CardModel[] GetCards()
        {
            return null;
        }

        public override void Discard(CardModel[] cards)
        {
            // A discard larger than the remaining count is logged and leaves the count unchanged,
            // so the count never goes negative.
            if (_cardCount >= cards.Length)
            {
                _cardCount -= cards.Length;
            }
            else
            {
                OneLog.DefaultLog.Error("OtherModel Discard : 牌数错误 _cardCount:" + _cardCount + " cards.Length:" + cards.Length);
            }
        }
    }
}
