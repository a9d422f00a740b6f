/*
 * Holds an ordered, growable list of CardModel values. A library starts empty or is filled from a
 * protobuf card list through PBUtility. Cards can be added in bulk, removed or checked by color
 * and number, and sorted by number. Slices copy the chosen range into a new library, so later adds
 * or removes on either list stay apart, while the CardModel objects themselves are shared.
 */
using System;
using System.Collections.Generic;

namespace Model
{
    public class CardLibrary
    {
        private List<CardModel> _cards = new List<CardModel>();

        public CardLibrary()
        {

        }

        public CardLibrary(List<VelbeRo.Protobuf.PokerCard> list)
        {
            PBUtility.PB2ModelCardList(ref _cards, list);
        }

        public int GetCardCount()
        {
            return _cards.Count;
        }

        public CardModel GetCard(int index)
        {
            // Throws the list's out-of-range exception for an index below 0 or at or past
            // GetCardCount.
            return _cards[index];
        }

        public CardModel[] GetAllCard()
        {
            return _cards.ToArray();
        }

        public void ClearCard()
        {
            _cards.Clear();
        }

        public void AddCard(CardModel card)
        {
            _cards.Add(card);
        }

        public void AddCards(CardModel[] cards)
        {
            if (cards != null)
            {
                _cards.AddRange(cards);
            }
        }

        /// <summary>
        /// begin and count follow List.GetRange: begin 2 with count 3 copies cards 2, 3 and 4, and
        /// a range running past the end throws.
        /// </summary>
        public CardLibrary GetSubLibrary(int begin, int count)
        {
            var result = new CardLibrary();
            result.AddCards(_cards.GetRange(begin, count).ToArray());
            return result;
        }

        public CardLibrary GetSubLibraryAndSort(int begin, int count)
        {
            var result = new CardLibrary();
            result.AddCards(_cards.GetRange(begin, count).ToArray());
            result.Sort();
            return result;
        }

        public void RemoveCard(VelbeRo.Protobuf.PokerColor color, VelbeRo.Protobuf.PokerNumber number)
        {
            // Removes every card that matches both color and number, so all duplicates of one card
            // go in a single call; no match leaves the list unchanged.
            _cards.RemoveAll(card =>
            {
                if (card.color == color && card.number == number)
                {
                    return true;
                }
                return false;
            });
        }

        public void RemoveCards(CardModel[] removeCards)
        {
            foreach (var card in removeCards)
            {
                RemoveCard(card.color, card.number);
            }
        }

        /// <summary>
        /// True only when each given card has at least one color and number match, and an empty
        /// array gives true; counts are not compared, so one held card covers two equal requested
        /// cards.
        /// </summary>
        public bool ContainCards(CardModel[] cardArray)
        {
            foreach (var card in cardArray)
            {
                if (!_cards.Exists(item => 
                {
                    if (item.color == card.color && item.number == card.number)
                    {
                        return true;
                    }
                    return false;
                }))
                {
                    return false;
                }
            }
            return true;
        }

        public void Sort()
        {
            // Orders by number from high to low and ignores color; List.Sort is not stable, so
            // cards with equal numbers may end up in any color order.
            _cards.Sort((left, right) =>
            {
                if (left.number > right.number) return -1;
                if (left.number < right.number) return 1;
                return 0;
            });
        }
    }
}
