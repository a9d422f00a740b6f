/*
 * Extends the player list for a runner table with chair-based lookups and per-seat updates for
 * score, cards, discards, passes and bomb counts. Every entry is treated as a RunnerPlayerModel.
 * Chair lookups take a uint, while Discard and Pass call base.GetPlayer with a UInt64 player id,
 * so the argument type decides which key is searched.
 */
using System;
using System.Collections.Generic;
using VelbeRo.Protobuf;

namespace Model
{
    public class RunnerPlayerLibrary : PlayerLibrary
    {
        public RunnerPlayerLibrary()
        {

        }

        public bool ExistPlayer(uint chairId)
        {
            return _players.Exists(p => chairId == (p as RunnerPlayerModel).ChairId);
        }

        public PlayerModel GetPlayer(uint chairId)
        {
            return _players.Find(p => chairId == (p as RunnerPlayerModel).ChairId);
        }

        /// <summary>
        /// Sorts the shared list in place by ChairId before copying it, so later GetPlayerId(index)
        /// calls also follow chair order.
        /// </summary>
        public override PlayerModel[] GetAllPlayer()
        {
            _players.Sort((a, b) => { return (a as RunnerPlayerModel).ChairId.CompareTo((b as RunnerPlayerModel).ChairId); });
            return _players.ToArray();
        }

        /// <summary>
        /// A missing chair is ignored without a log, unlike the other setters here.
        /// </summary>
        public void SetScoreInfo(uint chairId, Int32 score)
        {
            var player = GetPlayer(chairId) as RunnerPlayerModel;
            if (player != null)
            {
                player.Score = score;
            }
        }

        public void SetCardInfo(uint chairId, Runner.RunnerPlayerCard info)
        {
            var player = GetPlayer(chairId) as RunnerPlayerModel;
            if (player != null)
            {
                player.SetCardInfo(info);
            }
            else
            {
                OneLog.DefaultLog.Error("SetCardInfo chairId id : " + chairId);
            }
        }

        /// <summary>
        /// Stores the discarded array as the player's last round cards; Pass sets them to null
        /// instead, so nothing shows for that player.
        /// </summary>
        public void Discard(UInt64 playerId, CardModel[] cards)
        {
            var player = base.GetPlayer(playerId) as RunnerPlayerModel;
            if (player != null)
            {
                player.Discard(cards);
                player.RoundLastCards = cards;
            }
            else
            {
                OneLog.DefaultLog.Error("Discard player id : " + playerId);
            }
        }

        public void Pass(UInt64 playerId)
        {
            var player = base.GetPlayer(playerId) as RunnerPlayerModel;
            if (player != null)
            {
                player.RoundLastCards = null;
            }
            else
            {
                OneLog.DefaultLog.Error("Pass player id : " + playerId);
            }
        }

        /// <summary>
        /// Each entry names a chair; an unknown chair is logged and the rest of the list is still
        /// applied.
        /// </summary>
        public void RefreshBombNum(List<Runner.RunnerBomb> bombs)
        {
            for (int i = 0; i < bombs.Count; i++)
            {
                var player = GetPlayer(bombs[i].playerChairID) as RunnerPlayerModel;
                if (player != null)
                {
                    player.BombNum = bombs[i].bombNum;
                }
                else
                {
                    OneLog.DefaultLog.Error("RefreshPlayerBombNum chair id : " + bombs[i].playerChairID);
                }
            }
        }
    }
}
