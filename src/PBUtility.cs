/*
 * Converts protobuf PokerCard messages into CardModel objects by copying color and number; the
 * array form goes through PB2ModelCardList, which keeps the input order.
 */
using System.Collections.Generic;
using Model;
using VelbeRo.Protobuf;

/// <summary>
/// 协议数据转成模型数据
/// </summary>
public static class PBUtility
{
    public static CardModel PB2ModelCard(PokerCard card)
    {
        return new CardModel(card.color, card.number);
    }

    public static CardModel[] PB2ModelCards(IEnumerable<PokerCard> cards)
    {
        List<CardModel> list = new List<CardModel>();
        PB2ModelCardList(ref list, cards);
        return list.ToArray();
    }

    /// <summary>
    /// 清空 list 后按顺序填入 cards
    /// </summary>
    public static void PB2ModelCardList(ref List<CardModel> list, IEnumerable<PokerCard> cards)
    {
        // Clearing first means a reused list ends up holding only these cards; a null list or a
        // null cards argument throws.
        list.Clear();
        foreach (PokerCard card in cards)
        {
            list.Add(PB2ModelCard(card));
        }
    }
}
