// Stand-in game server: dealing and hand types. Plain arithmetic, not the real game's scoring.
using System;
using System.Collections.Generic;
using SanGongGame;
using VelbeRo.Protobuf;

namespace SanGongServer
{
    public static class Cards
    {
        private static readonly Random _random = new Random();

        /// <summary>
        /// A shuffled 52-card deck (no jokers: the client's card sprites exist only for the four suits).
        /// </summary>
        public static List<PokerCard> NewDeck()
        {
            var deck = new List<PokerCard>();
            for (int color = (int)PokerColor.Diamond; color <= (int)PokerColor.Spade; color++)
            {
                for (int number = (int)PokerNumber.P3; number <= (int)PokerNumber.P2; number++)
                {
                    deck.Add(new PokerCard { color = (PokerColor)color, number = (PokerNumber)number });
                }
            }
            for (int i = deck.Count - 1; i > 0; i--)
            {
                int j = _random.Next(i + 1);
                (deck[i], deck[j]) = (deck[j], deck[i]);
            }
            return deck;
        }

        /// <summary>
        /// Face value: A = 1, 2 to 10 as printed, J = 11, Q = 12, K = 13.
        /// </summary>
        private static int Face(PokerCard card)
        {
            switch (card.number)
            {
                case PokerNumber.A: return 1;
                case PokerNumber.P2: return 2;
                default: return (int)card.number + 2;
            }
        }

        private static int Points(List<PokerCard> cards)
        {
            int sum = 0;
            foreach (PokerCard card in cards)
            {
                sum += Face(card) >= 10 ? 0 : Face(card);
            }
            return sum % 10;
        }

        /// <summary>
        /// SanGong: three picture cards make 小三公 (大三公 when all three are the same rank), three 3s make 爆玖,
        /// anything else counts points.
        /// </summary>
        public static PbSanGongRuleType SanGongRule(List<PokerCard> cards)
        {
            if (cards.Count == 3 && cards.TrueForAll(c => Face(c) > 10))
            {
                bool same = cards[0].number == cards[1].number && cards[1].number == cards[2].number;
                return same ? PbSanGongRuleType.enBigKing : PbSanGongRuleType.enLittleKing;
            }
            if (cards.Count == 3 && cards.TrueForAll(c => c.number == PokerNumber.P3))
            {
                return PbSanGongRuleType.enBomb9;
            }
            return (PbSanGongRuleType)Points(cards);
        }

        public static uint SanGongTimes(PbSanGongRuleType rule)
        {
            if (rule >= PbSanGongRuleType.enLittleKing)
            {
                return (uint)rule - 6;
            }
            return rule == PbSanGongRuleType.enPoint9 ? 3u : rule == PbSanGongRuleType.enPoint8 ? 2u : 1u;
        }

        /// <summary>
        /// MuShi: two cards of 8 or 9 points are 天公; three cards may make 三条, 顺子 or 同花顺; a pair or one suit is
        /// the decoration.
        /// </summary>
        public static MuShiRulePair MuShiRule(List<PokerCard> cards)
        {
            var pair = new MuShiRulePair { ruleType = (PbMuShiRuleType)Points(cards), ruleDecorate = PbMuShiRuleDecorate.NONE_DECORATE, ruleTimes = 1 };
            bool sameSuit = cards.TrueForAll(c => c.color == cards[0].color);
            if (cards.Count == 2)
            {
                if (pair.ruleType >= PbMuShiRuleType.Point8)
                {
                    pair.ruleType = pair.ruleType == PbMuShiRuleType.Point9 ? PbMuShiRuleType.TianGong9 : PbMuShiRuleType.TianGong8;
                }
                if (cards[0].number == cards[1].number)
                {
                    pair.ruleDecorate = PbMuShiRuleDecorate.DUI_ZI;
                }
            }
            else
            {
                var faces = new List<int> { Face(cards[0]), Face(cards[1]), Face(cards[2]) };
                faces.Sort();
                bool straight = faces[1] == faces[0] + 1 && faces[2] == faces[1] + 1;
                if (faces[0] == faces[2])
                {
                    pair.ruleType = PbMuShiRuleType.SanTiao;
                }
                else if (straight)
                {
                    pair.ruleType = sameSuit ? PbMuShiRuleType.TongHuaShun : PbMuShiRuleType.ShunZi;
                }
            }
            if (pair.ruleDecorate == PbMuShiRuleDecorate.NONE_DECORATE && sameSuit && pair.ruleType < PbMuShiRuleType.ShunZi)
            {
                pair.ruleDecorate = PbMuShiRuleDecorate.TONG_HUA;
            }
            if (pair.ruleType >= PbMuShiRuleType.ShunZi && pair.ruleType <= PbMuShiRuleType.TongHuaShun)
            {
                pair.ruleTimes = 3;
            }
            else if (pair.ruleDecorate != PbMuShiRuleDecorate.NONE_DECORATE)
            {
                pair.ruleTimes = 2;
            }
            return pair;
        }
    }
}
