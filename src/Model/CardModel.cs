/*
 * A plain card value with a color and a number; the parameterless constructor gives the Diamond A
 * card.
 */
using VelbeRo.Protobuf;

namespace Model
{
    public class CardModel
    {
        public PokerColor color;
        public PokerNumber number;

        public CardModel()
        {
            color = PokerColor.Diamond;
            number = PokerNumber.A;
        }

        public CardModel(PokerColor c, PokerNumber n)
        {
            color = c;
            number = n;
        }
    }
}
