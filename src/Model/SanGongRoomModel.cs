using System;
using System.Collections.Generic;
using Model.SanGong;
using VelbeRo.Protobuf;

namespace Model
{
    /// <summary>
    /// The one room the client sits in: its players (all SanGongPlayerModel, looked up by id or
    /// chair), owner, banker, rounds, game status, the MuShi turn and the results of past rounds.
    /// </summary>
    public class SanGongRoomModel : PlayerLibrary
    {
        /// <summary>
        /// Chair that no player sits in; the battle screen marks empty seats with the same value.
        /// </summary>
        public const UInt32 NO_CHAIR = 65535u;

        protected UInt32 _roomId;
        protected string _roomName;
        protected UInt64 _ownerId;
        protected SanGongRoomConfig _roomConfig = new SanGongRoomConfig();
        protected UInt32 _currentRound;
        protected SanGongGame.SanGongGameStatus _gameStatus = SanGongGame.SanGongGameStatus.SanGongWaitingPlayerJoin;
        protected UInt32 _bankerChairId = NO_CHAIR;
        protected SanGongGame.MushiOperatorPair _operatorPair;
        protected UInt32 _sangongOpenCardSurplusTime;
        protected List<SanGongGame.RoundBattleResult> _roundResults = new List<SanGongGame.RoundBattleResult>();

        public SanGongRoomModel(UInt32 roomId, string roomName)
        {
            _roomId = roomId;
            _roomName = roomName;
        }

        public UInt32 RoomId
        {
            get { return _roomId; }
        }

        public string RoomName
        {
            get { return _roomName; }
        }

        public UInt64 OwnerId
        {
            get { return _ownerId; }
            set { _ownerId = value; }
        }

        public bool OwnerIsSelf()
        {
            return _ownerId == GlobalData.myModel.PlayerId;
        }

        public SanGongRoomConfig RoomConfig
        {
            get { return _roomConfig; }
            set { _roomConfig = value; }
        }

        public UInt32 CurrentRound
        {
            get { return _currentRound; }
            set { _currentRound = value; }
        }

        public UInt32 GetTotalRound()
        {
            return _roomConfig.TotalRound;
        }

        public void SetTotalRound(UInt32 totalRound)
        {
            _roomConfig.TotalRound = totalRound;
        }

        public SanGongGame.SanGongGameStatus GameStatus
        {
            get { return _gameStatus; }
            set { _gameStatus = value; }
        }

        /// <summary>
        /// NO_CHAIR until a start, status-select or scene info names the banker.
        /// </summary>
        public UInt32 BankerChairId
        {
            get { return _bankerChairId; }
        }

        public SanGongGame.MushiOperatorPair OperatorPair
        {
            get { return _operatorPair; }
            set { _operatorPair = value; }
        }

        /// <summary>
        /// NO_CHAIR when no MuShi turn is running.
        /// </summary>
        public UInt32 GetWhoTurnChairID()
        {
            return _operatorPair != null ? _operatorPair.whoTurnChairID : NO_CHAIR;
        }

        /// <summary>
        /// The operators open to the seat whose turn it is, as enMuShiOperator bits; 0 when no
        /// turn is running.
        /// </summary>
        public UInt32 GetWhoTurnOperator()
        {
            return _operatorPair != null ? _operatorPair.operatorValue : 0u;
        }

        public UInt32 SangongOpenCardSurplusTime
        {
            get { return _sangongOpenCardSurplusTime; }
            set { _sangongOpenCardSurplusTime = value; }
        }

        /// <summary>
        /// Results of the rounds played before the client entered, as the scene info lists them.
        /// </summary>
        public List<SanGongGame.RoundBattleResult> RoundResults
        {
            get { return _roundResults; }
        }

        public void SetBanker(UInt32 chairId)
        {
            _bankerChairId = chairId;
        }

        /// <summary>
        /// A round starts: the banker is set and every seat is playing.
        /// </summary>
        public void StartBattle(UInt32 bankerChairId)
        {
            _bankerChairId = bankerChairId;
            foreach (PlayerModel player in _players)
            {
                player.RoomStatus = EPlayerRoomStatus.Playing;
            }
        }

        /// <summary>
        /// A round is over: the room waits for every seat to be ready again and no MuShi turn runs.
        /// Hands and bets stay until the battle screen has shown them and resets each player.
        /// </summary>
        public void BattleRoundOver()
        {
            _gameStatus = SanGongGame.SanGongGameStatus.SanGongReady;
            _operatorPair = null;
            foreach (PlayerModel player in _players)
            {
                player.RoomStatus = EPlayerRoomStatus.Waiting;
            }
        }

        /// <summary>
        /// A player already in the room (same id) is replaced in place, so rejoining keeps the
        /// order; a new one is added at the end.
        /// </summary>
        public void Join(SanGongPlayerModel player)
        {
            int index = _players.FindIndex(p => p.PlayerId == player.PlayerId);
            if (index >= 0)
            {
                _players[index] = player;
            }
            else
            {
                _players.Add(player);
            }
        }

        public void Leave(UInt64 playerId, string playerName)
        {
            if (!RemovePlayer(playerId))
            {
                OneLog.DefaultLog.Error("Leave player : " + playerName + " id : " + playerId);
            }
        }

        public PlayerModel GetPlayerById(UInt64 playerId)
        {
            return GetPlayer(playerId);
        }

        public PlayerModel GetPlayerByChair(UInt32 chairId)
        {
            return _players.Find(p => chairId == (p as SanGongPlayerModel).ChairId);
        }

        public void SetPlayerStatus(UInt64 playerId, EPlayerStatus status)
        {
            SetPlayerOnline(playerId, status);
        }

        public void SetAddScore(UInt32 chairId, SanGongGame.enAddScoreNumber addScore)
        {
            var player = GetPlayerByChair(chairId) as SanGongPlayerModel;
            if (player != null)
            {
                player.AddScore = addScore;
            }
            else
            {
                OneLog.DefaultLog.Error("SetAddScore chair id : " + chairId);
            }
        }

        /// <summary>
        /// Each seat's hand replaces the one it held; the MuShi rule is taken only when sent.
        /// </summary>
        public void SetPlayersCardInfo(List<SanGongGame.SanGongPlayerCard> infos)
        {
            foreach (var info in infos)
            {
                var player = GetPlayerByChair(info.playerChairID) as SanGongPlayerModel;
                if (player == null)
                {
                    OneLog.DefaultLog.Error("SetPlayersCardInfo chair id : " + info.playerChairID);
                    continue;
                }
                player.Cards = PBUtility.PB2ModelCards(info.cards);
                player.SanGongRuleType = info.ruleType;
                if (info.muShiRulePair != null)
                {
                    player.MuShiRuleType = info.muShiRulePair.ruleType;
                    player.MuShiRuleDecorate = info.muShiRulePair.ruleDecorate;
                    player.MuShiTimes = info.muShiRulePair.ruleTimes;
                }
            }
        }

        /// <summary>
        /// Applies the whole room state the server sends on entering: the rules (into
        /// SanGongConfig, which the battle screen reads), rounds, banker, MuShi turn, bets, scores,
        /// hands and past results.
        /// </summary>
        public void SetSceneInfo(SanGongGame.SanGongGameSceneInfo info)
        {
            if (info.gameConfigInfo != null)
            {
                ApplyGameConfig(info.gameConfigInfo);
            }

            _currentRound = info.currentRound;
            SetTotalRound(info.round);
            if (info.bankerSpecified)
            {
                _bankerChairId = info.banker;
            }
            _operatorPair = info.mushiOperatorPair;

            foreach (var item in info.addScore)
            {
                SetAddScore(item.playerChairID, item.addScore);
            }

            foreach (var item in info.playerScoreInfo)
            {
                var player = GetPlayerByChair(item.playerChairID);
                if (player != null)
                {
                    player.Score = item.score;
                }
            }

            SetPlayersCardInfo(info.playersCard);

            _roundResults.Clear();
            _roundResults.AddRange(info.roundResult);
        }

        /// <summary>
        /// Sets SanGongConfig the way the create dialog does, so a player who joined sees the
        /// room's rules, not the last ones chosen on this device. Ghosts belong to MuShi only.
        /// </summary>
        private static void ApplyGameConfig(SanGongGame.GameConfigInfo config)
        {
            SanGongConfig.SanGongGameType = config.gameType;
            if (config.gameType == SanGongGame.enGameType.SANGONG_TYPE)
            {
                SanGongConfig.SanGongPlayingMethod = config.playingMethod;
                SanGongConfig.SanGongMultiple = config.multiple;
            }
            else
            {
                SanGongConfig.MuShiPlayingMethod = config.playingMethod;
                SanGongConfig.MuShiMultiple = config.multiple;
                SanGongConfig.MuShiGhost = config.ghost;
            }
        }

        /// <summary>
        /// In the ready phase a selection means the seat is ready.
        /// </summary>
        public void RefreshReady(List<SanGongGame.PlayerStatusSelect> selects)
        {
            foreach (var select in selects)
            {
                var player = GetPlayerByChair(select.playerChairID);
                if (player != null)
                {
                    player.RoomStatus = select.bSelectRoomStatus ? EPlayerRoomStatus.Ready : EPlayerRoomStatus.Waiting;
                }
            }
        }

        /// <summary>
        /// In the other phases a selection means the seat has acted (bet, opened...); the operators
        /// are taken only when sent.
        /// </summary>
        public void RefreshStatusSelect(List<SanGongGame.PlayerStatusSelect> selects)
        {
            foreach (var select in selects)
            {
                var player = GetPlayerByChair(select.playerChairID) as SanGongPlayerModel;
                if (player == null)
                {
                    continue;
                }
                player.SelectRoomStatus = select.bSelectRoomStatus;
                if (select.mushiOperatorSpecified)
                {
                    player.MushiOperator = select.mushiOperator;
                }
                if (select.sanGongOperatorSpecified)
                {
                    player.SanGongOperator = select.sanGongOperator;
                }
            }
        }

        /// <summary>
        /// Seats come with the join reply; players without a listed position keep their chair.
        /// </summary>
        public void RefreshPositions(List<PlayerPosition> positions)
        {
            foreach (var position in positions)
            {
                var player = GetPlayer(position.playerId) as SanGongPlayerModel;
                if (player != null)
                {
                    player.ChairId = position.wChairId;
                }
            }
        }

        public void RefreshPlayers(List<Player> players)
        {
            foreach (var player in players)
            {
                Join(new SanGongPlayerModel(player));
            }
        }
    }
}
