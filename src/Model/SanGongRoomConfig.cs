using System;

namespace Model.SanGong
{
    /// <summary>
    /// Room settings fixed when the room is made; for now only the number of rounds.
    /// </summary>
    public class SanGongRoomConfig
    {
        protected UInt32 _totalRound;

        public UInt32 TotalRound
        {
            get { return _totalRound; }
            set { _totalRound = value; }
        }
    }
}
