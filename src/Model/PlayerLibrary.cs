/*
 * Keeps a list of PlayerModel entries keyed by PlayerId, where callers can look up, add, remove
 * and count players and update their online and room status. Nothing stops two entries from
 * sharing an id: lookups then return the first one, and removal drops them all.
 */
using System;
using System.Collections.Generic;

namespace Model
{
    public class PlayerLibrary
    {
        protected List<PlayerModel> _players = new List<PlayerModel>();

        public PlayerLibrary()
        {

        }

        public void Clear()
        {
            _players.Clear();
        }

        public bool ExistPlayer(UInt64 playerId)
        {
            return _players.Exists(p => playerId == p.PlayerId);
        }

        public PlayerModel GetPlayer(UInt64 playerId)
        {
            return _players.Find(p => p.PlayerId == playerId);
        }

        public void AddPlayer(PlayerModel player)
        {
            _players.Add(player);
        }

        public bool RemovePlayer(UInt64 playerId)
        {
            return _players.RemoveAll(p => p.PlayerId == playerId) > 0;
        }

        /// <summary>
        /// Returns 0 for an index at or past the count; a negative index passes the check, and then
        /// the list indexer throws.
        /// </summary>
        public UInt64 GetPlayerId(int index)
        {
            if (index < _players.Count)
            {
                return _players[index].PlayerId;
            }
            return 0;
        }

        /// <summary>
        /// Returns a copy, so changing the array leaves the library as it was.
        /// </summary>
        public virtual PlayerModel[] GetAllPlayer()
        {
            return _players.ToArray();
        }

        public int GetPlayerCount()
        {
            return _players.Count;
        }

        /// <summary>
        /// Sets whatever status is given, not only Online; an unknown id is logged and nothing
        /// changes.
        /// </summary>
        public void SetPlayerOnline(UInt64 playerId, EPlayerStatus status)
        {
            var player = GetPlayer(playerId);
            if (player != null)
            {
                player.Status = status;
            }
            else
            {
                OneLog.DefaultLog.Error("SetPlayerOnline player id : " + playerId);
            }
        }

        public void SetPlayerRoomStatus(UInt64 playerId, EPlayerRoomStatus playerRoomStatus)
        {
            var player = GetPlayer(playerId);
            if (player != null)
            {
                player.RoomStatus = playerRoomStatus;
            }
            else
            {
                OneLog.DefaultLog.Error("SetPlayerRoomStatus player id : " + playerId);
            }
        }
    }
}
