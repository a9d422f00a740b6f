/*
 * Models the local player in a runner game, the only player whose actual hand is kept, in
 * _roundCard, beside the card count shared with other players.
 */
using System;
using System.Reflection;
using VelbeRo.Protobuf;

namespace Model
{
    public class RunnerMyModel : RunnerPlayerModel
    {
        protected CardLibrary _roundCard;

        public RunnerMyModel()
        {

        }

        /// <summary>
        /// Copies each readable and writable public property declared on PlayerModel from model
        /// onto this instance; runner fields such as ChairId and CardCount are not copied and keep
        /// their defaults.
        /// </summary>
        public RunnerMyModel(PlayerModel model)
        {
            Type modelType = typeof(PlayerModel);

            PropertyInfo[] basePropertys = modelType.GetProperties();

            foreach (PropertyInfo prop in basePropertys)
            {
                if (prop.CanRead && prop.CanWrite)
                {
                    prop.SetValue(this, prop.GetValue(model, null), null);
                }
            }
        }

        public RunnerMyModel(Player player) : base(player)
        {

        }

        /// <summary>
        /// SetCardInfo must run before GetCards or Discard, because _roundCard is only created
        /// here.
        /// </summary>
        public override void SetCardInfo(Runner.RunnerPlayerCard info)
        {
            base.SetCardInfo(info);
            _roundCard = new CardLibrary(info.cards);
        }

        public override CardModel[] GetCards()
        {
            return _roundCard.GetAllCard();
        }

        public override void Discard(CardModel[] cards)
        {
            _roundCard.RemoveCards(cards);
            _cardCount -= cards.Length;
        }
    }
}
