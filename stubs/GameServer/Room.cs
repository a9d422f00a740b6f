// Stand-in game server: a room and its rounds (deal, bets, open/rub or MuShi turns, round over, ready, room over),
// the disband vote and the pushes to the players who sit in it.
using System;
using System.Collections.Generic;
using ProtoBuf;
using SanGongGame;
using VelbeRo.Protobuf;

namespace SanGongServer
{
    public class Seat
    {
        public User User;
        public uint Chair;
        public int TotalScore;
        public uint Wins;
        public uint Kings;
        public List<PokerCard> Cards = new List<PokerCard>();
        public enAddScoreNumber Bet;
        public bool HasBet;
        /// <summary>
        /// SanGong: the cards are open. MuShi: the seat has taken its turn.
        /// </summary>
        public bool Done;
        /// <summary>
        /// The other players may see the cards.
        /// </summary>
        public bool Revealed;
        public bool Ready;
        public enSanGongOperator? SanGongOp;
        public enMuShiOperator? MuShiOp;
    }

    public class Room
    {
        private const uint MaxPlayers = 9;
        private const uint OpenCardSeconds = 15;
        private const uint DissolveSeconds = 120;
        private static readonly Random _random = new Random();

        public uint Id;
        public string Name;
        public ulong OwnerId;
        public uint TotalRounds;
        public uint CurrentRound;
        public GameConfigInfo Config = new GameConfigInfo
        {
            gameType = enGameType.SANGONG_TYPE,
            playingMethod = enPlayingMethod.BA_WANG,
            multiple = enMultiple.ONE,
        };
        public SanGongGameStatus Status = SanGongGameStatus.SanGongWaitingPlayerJoin;
        public readonly List<Seat> Seats = new List<Seat>();

        private uint _banker;
        private MushiOperatorPair _turn = new MushiOperatorPair();
        private List<PokerCard> _deck;
        private readonly List<RoundBattleResult> _results = new List<RoundBattleResult>();
        private readonly List<RoomRoundRecord> _roundRecords = new List<RoomRoundRecord>();
        private readonly DateTime _createTime = DateTime.Now;
        private DateTime _roundStartTime;
        private User _dissolveSponsor;
        private readonly List<User> _dissolveAgreed = new List<User>();
        private DateTime _dissolveDeadline;

        public uint FullId
        {
            get { return World.ServerId * 1000 + Id; }
        }

        private bool IsMuShi
        {
            get { return Config.gameType == enGameType.MUSHI_TYPE; }
        }

        public static Room Create(User owner, uint rounds)
        {
            uint id;
            do
            {
                id = (uint)_random.Next(1, 1000);
            }
            while (World.Rooms.ContainsKey(id));

            var room = new Room { Id = id, Name = owner.Name + "的房间", OwnerId = owner.Id, TotalRounds = rounds };
            World.Rooms.Add(id, room);
            room.Join(owner);
            return room;
        }

        public bool IsFull
        {
            get { return Seats.Count >= MaxPlayers; }
        }

        public Seat SeatOf(User user)
        {
            return Seats.Find(s => s.User == user);
        }

        private Seat SeatAt(uint chair)
        {
            return Seats.Find(s => s.Chair == chair);
        }

        public Seat Join(User user)
        {
            uint chair = 0;
            while (SeatAt(chair) != null)
            {
                chair++;
            }
            var seat = new Seat { User = user, Chair = chair };
            Seats.Add(seat);
            Seats.Sort((a, b) => a.Chair.CompareTo(b.Chair));
            user.Room = this;
            return seat;
        }

        public PlayerPosition Position(Seat seat)
        {
            return new PlayerPosition { playerId = seat.User.Id, wChairId = seat.Chair };
        }

        /// <summary>
        /// Sends to every seated player whose game link is up, except one (null: to everyone).
        /// </summary>
        public void SendOthers(User except, PlatformCmd cmd, IExtensible body)
        {
            ForOthers(except, game => game.Send(cmd, body));
        }

        public void SendOthers(User except, SanGongGameCmd cmd, IExtensible body)
        {
            ForOthers(except, game => game.Send(cmd, body));
        }

        private void ForOthers(User except, Action<Connection> send)
        {
            foreach (Seat seat in Seats)
            {
                if (seat.User != except && seat.User.Game != null)
                {
                    send(seat.User.Game);
                }
            }
        }

        /// <summary>
        /// Ends the room: it is forgotten, its players are free again, and a room that played rounds is kept for
        /// the history request.
        /// </summary>
        private void Close()
        {
            World.Rooms.Remove(Id);
            foreach (Seat seat in Seats)
            {
                seat.User.Room = null;
            }
            if (_roundRecords.Count == 0)
            {
                return;
            }

            var record = new RoomGameRecord
            {
                id = (uint)World.Records.Count + 1,
                KindID = World.KindId,
                serverID = World.ServerId,
                roomID = Id,
                gameStartTime = _createTime.ToString("yyyy-MM-dd HH:mm:ss"),
            };
            foreach (Seat seat in Seats)
            {
                record.gameScore.Add(new PlayerGameScoreInfo { playerId = seat.User.Id, allScore = seat.TotalScore, playerName = seat.User.Name, playerAvatar = seat.User.Avatar });
                if (seat.TotalScore > 0)
                {
                    seat.User.WinCount++;
                }
                else if (seat.TotalScore < 0)
                {
                    seat.User.LostCount++;
                }
                else
                {
                    seat.User.DrawCount++;
                }
            }
            record.roundRecord.AddRange(_roundRecords);
            World.Records.Add(record);
        }

        /************************   进入房间   ************************/

        /// <summary>
        /// The scene info (4276) as one player may see it: own cards, and the others' cards once revealed.
        /// </summary>
        public SanGongGameSceneInfo SceneInfo(User user)
        {
            var info = new SanGongGameSceneInfo { gameConfigInfo = Config, currentRound = CurrentRound, round = TotalRounds };
            if (CurrentRound > 0)
            {
                info.banker = _banker;
            }
            if (IsMuShi && Status == SanGongGameStatus.SanGongPlaying)
            {
                info.mushiOperatorPair = _turn;
            }
            bool inRound = Status == SanGongGameStatus.SanGongAddScore || Status == SanGongGameStatus.SanGongPlaying;
            foreach (Seat seat in Seats)
            {
                if (seat.HasBet)
                {
                    info.addScore.Add(new PlayerAddScoreItem { playerChairID = seat.Chair, addScore = seat.Bet });
                }
                info.playerScoreInfo.Add(new PlayerScoreInfo { playerChairID = seat.Chair, score = seat.TotalScore });
                if (inRound)
                {
                    info.playersCard.Add(CardInfo(seat, seat.User == user || seat.Revealed));
                }
            }
            info.roundResult.AddRange(_results);
            return info;
        }

        private SanGongPlayerCard CardInfo(Seat seat, bool withCards)
        {
            var card = new SanGongPlayerCard { playerChairID = seat.Chair };
            if (withCards)
            {
                card.cards.AddRange(seat.Cards);
                if (IsMuShi)
                {
                    card.muShiRulePair = Cards.MuShiRule(seat.Cards);
                }
                else
                {
                    card.ruleType = Cards.SanGongRule(seat.Cards);
                }
            }
            return card;
        }

        /// <summary>
        /// The status push (4272). Its select list says per seat: bet placed (AddScore), cards open or turn taken
        /// (Playing), ready (Ready).
        /// </summary>
        public SanGongGameStatusPush StatusPush()
        {
            var push = new SanGongGameStatusPush { currentRoomStatus = Status, sangongOpenCardSurplusTime = OpenCardSeconds };
            foreach (Seat seat in Seats)
            {
                var select = new PlayerStatusSelect { playerChairID = seat.Chair };
                switch (Status)
                {
                    case SanGongGameStatus.SanGongAddScore:
                        select.bSelectRoomStatus = seat.HasBet || seat.Chair == _banker;
                        break;
                    case SanGongGameStatus.SanGongPlaying:
                        select.bSelectRoomStatus = seat.Done;
                        break;
                    case SanGongGameStatus.SanGongReady:
                        select.bSelectRoomStatus = seat.Ready;
                        break;
                }
                if (seat.SanGongOp != null)
                {
                    select.sanGongOperator = seat.SanGongOp.Value;
                }
                if (seat.MuShiOp != null)
                {
                    select.mushiOperator = seat.MuShiOp.Value;
                }
                push.select.Add(select);
            }
            return push;
        }

        private void SendStatus()
        {
            SendOthers(null, SanGongGameCmd.CMD_GAME_STATUS_PUSH, StatusPush());
        }

        /************************   一局   ************************/

        private int Rank(Seat seat)
        {
            return IsMuShi ? (int)Cards.MuShiRule(seat.Cards).ruleType : (int)Cards.SanGongRule(seat.Cards);
        }

        private uint Times(Seat seat)
        {
            return IsMuShi ? Cards.MuShiRule(seat.Cards).ruleTimes : Cards.SanGongTimes(Cards.SanGongRule(seat.Cards));
        }

        /// <summary>
        /// 房主霸王庄 and 木虱鱼 keep the owner as banker. 9点上庄 and 天公上庄 pass the bank to the best hand of the
        /// last round when it reached 9 points or 天公.
        /// </summary>
        private void ChooseBanker()
        {
            Seat owner = Seats.Find(s => s.User.Id == OwnerId);
            if (CurrentRound == 1 || SeatAt(_banker) == null)
            {
                _banker = owner != null ? owner.Chair : Seats[0].Chair;
                return;
            }
            int threshold;
            if (Config.playingMethod == enPlayingMethod.SANGONG_POINT9)
            {
                threshold = (int)PbSanGongRuleType.enPoint9;
            }
            else if (Config.playingMethod == enPlayingMethod.TIAN_GONG)
            {
                threshold = (int)PbMuShiRuleType.TianGong8;
            }
            else
            {
                return;
            }
            Seat best = null;
            foreach (Seat seat in Seats)
            {
                if (seat.Chair != _banker && Rank(seat) >= threshold && (best == null || Rank(seat) > Rank(best)))
                {
                    best = seat;
                }
            }
            if (best != null)
            {
                _banker = best.Chair;
            }
        }

        /// <summary>
        /// Deals a round: 4279 to each player (own cards only), then the betting status. With the ×1 multiple the
        /// client shows no bet buttons, so every non-banker bets 1 at once and the round goes straight to playing.
        /// </summary>
        public void StartRound()
        {
            CurrentRound++;
            _roundStartTime = DateTime.Now;
            ChooseBanker();
            _deck = Cards.NewDeck();
            foreach (Seat seat in Seats)
            {
                seat.Cards = _deck.GetRange(0, IsMuShi ? 2 : 3);
                _deck.RemoveRange(0, seat.Cards.Count);
                seat.Bet = enAddScoreNumber.SCORE_0;
                seat.HasBet = seat.Done = seat.Revealed = seat.Ready = false;
                seat.SanGongOp = null;
                seat.MuShiOp = null;
            }
            Status = SanGongGameStatus.SanGongAddScore;
            _turn = TurnPair(TurnOrder()[0]);

            foreach (Seat seat in Seats)
            {
                var start = new SanGongBattleStartResponse { banker = _banker, currentRound = CurrentRound, round = TotalRounds };
                if (IsMuShi)
                {
                    start.mushiOperatorPair = _turn;
                }
                foreach (Seat other in Seats)
                {
                    start.playersCard.Add(CardInfo(other, other == seat));
                }
                if (seat.User.Game != null)
                {
                    seat.User.Game.Send(SanGongGameCmd.CMD_BATTLE_START_PUSH, start);
                }
            }

            if (Config.multiple == enMultiple.ONE)
            {
                foreach (Seat seat in Seats)
                {
                    if (seat.Chair != _banker)
                    {
                        seat.Bet = enAddScoreNumber.SCORE_1;
                        seat.HasBet = true;
                        SendOthers(null, SanGongGameCmd.CMD_BATTLE_USER_ADDSCORE_PUSH, new OtherPlayerAddScorePush { playerChairID = seat.Chair, addScore = seat.Bet });
                    }
                }
                StartPlaying();
            }
            else
            {
                SendStatus();
            }
        }

        public void AddScore(Connection conn, Seat seat, enAddScoreNumber score)
        {
            var resp = new PlayerAddScoreResponse { result = SanGongCmdResult.INVALID_STATUS_ERROR };
            if (Status != SanGongGameStatus.SanGongAddScore || seat.Chair == _banker || seat.HasBet || score == enAddScoreNumber.SCORE_0)
            {
                conn.Send(SanGongGameCmd.CMD_BATTLE_USER_ADDSCORE_RESP, resp);
                return;
            }
            seat.Bet = score;
            seat.HasBet = true;
            resp.result = SanGongCmdResult.SanGong_RESULT_OK;
            resp.cards.AddRange(seat.Cards);
            if (IsMuShi)
            {
                resp.muShiRulePair = Cards.MuShiRule(seat.Cards);
            }
            else
            {
                resp.ruleType = Cards.SanGongRule(seat.Cards);
            }
            conn.Send(SanGongGameCmd.CMD_BATTLE_USER_ADDSCORE_RESP, resp);
            SendOthers(seat.User, SanGongGameCmd.CMD_BATTLE_USER_ADDSCORE_PUSH, new OtherPlayerAddScorePush { playerChairID = seat.Chair, addScore = score });

            if (Seats.TrueForAll(s => s.HasBet || s.Chair == _banker))
            {
                StartPlaying();
            }
        }

        /// <summary>
        /// All bets are in: status Playing, and in MuShi the first turn (4289), the one StartRound worked out.
        /// </summary>
        private void StartPlaying()
        {
            Status = SanGongGameStatus.SanGongPlaying;
            SendStatus();
            if (IsMuShi)
            {
                SendOthers(null, SanGongGameCmd.CMD_BATTLE_MUSHI_ADDSCORE_FINISH_PUSH, new MushiAllAddScoreFinishPush { mushiOperatorPair = _turn });
            }
        }

        /// <summary>
        /// SanGong open (OPEN_PAI), rub (SANGONG_CUO_PAI) and rub finished (SANGONG_CUO_PAI_FINISH). Every player,
        /// the banker too, opens; the round ends when all cards are open.
        /// </summary>
        public void SanGongOperate(Connection conn, Seat seat, enSanGongOperator op)
        {
            var resp = new SanGongOperatorResponse { result = SanGongCmdResult.INVALID_STATUS_ERROR, playerChairID = seat.Chair, sanGongOperator = op };
            if (Status != SanGongGameStatus.SanGongPlaying || IsMuShi || seat.Done || op == enSanGongOperator.NONE_OPERATOR)
            {
                conn.Send(SanGongGameCmd.CMD_BATTLE_SANGONG_OPERATOR_RESP, resp);
                return;
            }
            seat.SanGongOp = op;
            if (op != enSanGongOperator.SANGONG_CUO_PAI)
            {
                seat.Done = seat.Revealed = true;
            }
            resp.result = SanGongCmdResult.SanGong_RESULT_OK;
            resp.cards.AddRange(seat.Cards);
            resp.ruleType = Cards.SanGongRule(seat.Cards);
            conn.Send(SanGongGameCmd.CMD_BATTLE_SANGONG_OPERATOR_RESP, resp);

            var push = new SanGongOperatorResponse { result = SanGongCmdResult.SanGong_RESULT_OK, playerChairID = seat.Chair, sanGongOperator = op };
            if (seat.Revealed)
            {
                push.cards.AddRange(seat.Cards);
                push.ruleType = resp.ruleType;
            }
            SendOthers(seat.User, SanGongGameCmd.CMD_BATTLE_SANGONG_OPERATOR_PUSH, push);

            if (Seats.TrueForAll(s => s.Done))
            {
                RoundOver();
            }
        }

        /// <summary>
        /// The MuShi turn order: the non-bankers from the banker's left, the banker last.
        /// </summary>
        private List<Seat> TurnOrder()
        {
            var order = new List<Seat>();
            foreach (Seat seat in Seats)
            {
                if (seat.Chair > _banker)
                {
                    order.Add(seat);
                }
            }
            foreach (Seat seat in Seats)
            {
                if (seat.Chair < _banker)
                {
                    order.Add(seat);
                }
            }
            order.Add(SeatAt(_banker));
            return order;
        }

        /// <summary>
        /// The seat's turn with the operations it may choose (bits of enMuShiOperator): 天公 may only open (PASS),
        /// two cards may also draw (BU_PAI) or rub (CUO_PAI), three cards may only pass.
        /// </summary>
        private MushiOperatorPair TurnPair(Seat seat)
        {
            uint ops = (uint)enMuShiOperator.PASS;
            if (seat.Cards.Count == 2 && Cards.MuShiRule(seat.Cards).ruleType < PbMuShiRuleType.TianGong8)
            {
                ops |= (uint)enMuShiOperator.BU_PAI | (uint)enMuShiOperator.CUO_PAI;
            }
            return new MushiOperatorPair { whoTurnChairID = seat.Chair, operatorValue = ops };
        }

        public void MuShiOperate(Connection conn, Seat seat, enMuShiOperator op)
        {
            var resp = new MuShiOperatorResponse { result = SanGongCmdResult.INVALID_STATUS_ERROR, operatorChairID = seat.Chair, enMuShiSelect = op, mushiOperatorPair = _turn };
            bool allowed = op == enMuShiOperator.CUO_PAI_FINISH ? seat.MuShiOp == enMuShiOperator.CUO_PAI : (_turn.operatorValue & (uint)op) != 0;
            if (Status != SanGongGameStatus.SanGongPlaying || !IsMuShi || _turn.whoTurnChairID != seat.Chair || !allowed)
            {
                conn.Send(SanGongGameCmd.CMD_BATTLE_MUSHI_OPERATOR_RESP, resp);
                return;
            }
            seat.MuShiOp = op;
            if ((op == enMuShiOperator.BU_PAI || op == enMuShiOperator.CUO_PAI) && seat.Cards.Count == 2)
            {
                seat.Cards.Add(_deck[0]);
                _deck.RemoveAt(0);
            }
            bool roundOver = false;
            if (op == enMuShiOperator.CUO_PAI)
            {
                _turn = new MushiOperatorPair { whoTurnChairID = seat.Chair, operatorValue = 0 };
            }
            else
            {
                seat.Done = seat.Revealed = true;
                List<Seat> order = TurnOrder();
                roundOver = seat.Chair == _banker;
                _turn = roundOver ? new MushiOperatorPair { whoTurnChairID = _banker, operatorValue = 0 } : TurnPair(order[order.IndexOf(seat) + 1]);
            }

            resp.result = SanGongCmdResult.SanGong_RESULT_OK;
            resp.mushiOperatorPair = _turn;
            resp.cards.AddRange(seat.Cards);
            resp.muShiRulePair = Cards.MuShiRule(seat.Cards);
            conn.Send(SanGongGameCmd.CMD_BATTLE_MUSHI_OPERATOR_RESP, resp);

            var push = new MuShiOperatorResponse { result = SanGongCmdResult.SanGong_RESULT_OK, operatorChairID = seat.Chair, enMuShiSelect = op, mushiOperatorPair = _turn };
            if (seat.Revealed)
            {
                push.cards.AddRange(seat.Cards);
                push.muShiRulePair = resp.muShiRulePair;
            }
            SendOthers(seat.User, SanGongGameCmd.CMD_BATTLE_MUSHI_OPERATOR_PUSH, push);

            if (roundOver)
            {
                RoundOver();
            }
        }

        /// <summary>
        /// Each non-banker plays the banker: the higher hand type wins its bet times the winner's multiplier, and a
        /// tie goes to the banker. Then 4340; after the last round the room is over, otherwise the ready status.
        /// </summary>
        private void RoundOver()
        {
            Seat banker = SeatAt(_banker);
            var scores = new Dictionary<Seat, int>();
            foreach (Seat seat in Seats)
            {
                scores[seat] = 0;
            }
            foreach (Seat seat in Seats)
            {
                if (seat == banker)
                {
                    continue;
                }
                bool win = Rank(seat) > Rank(banker);
                int amount = Math.Max(1, (int)seat.Bet) * (int)Times(win ? seat : banker);
                scores[seat] += win ? amount : -amount;
                scores[banker] -= win ? amount : -amount;
            }

            var result = new RoundBattleResult { currentRound = CurrentRound, round = TotalRounds, bankerChairID = _banker };
            var record = new RoomRoundRecord { playbackInfo = string.Empty, roundStartTime = _roundStartTime.ToString("yyyy-MM-dd HH:mm:ss") };
            var detail = new SanGongRoundRecord { wBankerPlayerId = banker.User.Id };
            foreach (Seat seat in Seats)
            {
                int score = scores[seat];
                seat.TotalScore += score;
                if (score > 0)
                {
                    seat.Wins++;
                }
                int rank = Rank(seat);
                if (IsMuShi ? rank >= (int)PbMuShiRuleType.TianGong8 && rank <= (int)PbMuShiRuleType.TianGong9 : rank >= (int)PbSanGongRuleType.enLittleKing)
                {
                    seat.Kings++;
                }

                var battle = new SanGongBattleResult
                {
                    playerChairID = seat.Chair,
                    score = score,
                    totalScore = seat.TotalScore,
                    kingTimes = seat.Kings,
                    victoryTimes = seat.Wins,
                    ruleTimes = Times(seat),
                    addScore = seat.Bet,
                };
                battle.cards.AddRange(seat.Cards);
                var info = new SanGongPlayerRoundInfo
                {
                    playerId = seat.User.Id,
                    score = score,
                    kingTimes = seat.Kings,
                    victoryTimes = seat.Wins,
                    addScore = seat.Bet,
                    ruleTimes = battle.ruleTimes,
                };
                info.cards.AddRange(seat.Cards);
                if (IsMuShi)
                {
                    battle.muShiRulePair = Cards.MuShiRule(seat.Cards);
                    info.muShiRulePair = battle.muShiRulePair;
                }
                else
                {
                    battle.sanGongRuleType = Cards.SanGongRule(seat.Cards);
                    info.sanGongRuleType = battle.sanGongRuleType;
                }
                result.battleResults.Add(battle);
                detail.info.Add(info);
                record.roundScore.Add(new PlayerRoundScoreInfo { playerId = seat.User.Id, score = score });
            }
            record.roundInfo = PbHelper.Pack(detail);
            _results.Add(result);
            _roundRecords.Add(record);

            bool roomOver = CurrentRound >= TotalRounds;
            SendOthers(null, SanGongGameCmd.CMD_BATTLE_ROUND_OVER_PUSH, new SanGongBattleRoundOverResponse { isBattleRoomOver = roomOver, roundResult = result });
            if (roomOver)
            {
                Close();
                return;
            }
            Status = SanGongGameStatus.SanGongReady;
            SendStatus();
        }

        public void PlayerReady(Connection conn, Seat seat)
        {
            var resp = new SanGongBattleReadyResponse { result = SanGongCmdResult.INVALID_STATUS_ERROR, playerId = seat.User.Id };
            if (Status != SanGongGameStatus.SanGongReady || seat.Ready)
            {
                conn.Send(SanGongGameCmd.CMD_BATTLE_READY_RESP, resp);
                return;
            }
            seat.Ready = true;
            resp.result = SanGongCmdResult.SanGong_RESULT_OK;
            conn.Send(SanGongGameCmd.CMD_BATTLE_READY_RESP, resp);
            SendOthers(seat.User, SanGongGameCmd.CMD_BATTLE_READY_PUSH, resp);

            if (Seats.TrueForAll(s => s.Ready))
            {
                StartRound();
            }
        }

        /************************   离开 / 解散   ************************/

        /// <summary>
        /// Before the first round a player may leave; the owner leaving closes the room for everyone.
        /// </summary>
        public void Leave(Connection conn, User user)
        {
            var resp = new RoomLeaveResponse { result = PlatformResult.PLATFORM_RESULT_OK, player = user.ToPair() };
            if (CurrentRound > 0)
            {
                resp.result = PlatformResult.PLATFORM_RESULT_ROOM_IS_STARTED;
                conn.Send(PlatformCmd.CMD_ROOM_LEAVE_RESP, resp);
                return;
            }
            conn.Send(PlatformCmd.CMD_ROOM_LEAVE_RESP, resp);
            if (user.Id == OwnerId)
            {
                SendOthers(user, PlatformCmd.CMD_ROOM_DISSOLVE_PUSH, ForcedDissolve(user));
                Close();
                return;
            }
            SendOthers(user, PlatformCmd.CMD_ROOM_LEAVE_PUSH, resp);
            Seats.Remove(SeatOf(user));
            user.Room = null;
        }

        private RoomDissolveResponse ForcedDissolve(User sponsor)
        {
            return new RoomDissolveResponse { result = PlatformResult.PLATFORM_RESULT_OK, sponsorId = sponsor.Id, sponsorName = sponsor.Name, isForce = true };
        }

        /// <summary>
        /// Before the first round the owner disbands at once. Later a vote starts: everyone else must agree, and
        /// silence counts as agreement after two minutes.
        /// </summary>
        public void Dissolve(Connection conn, User user)
        {
            if (CurrentRound == 0)
            {
                if (user.Id != OwnerId)
                {
                    conn.Send(PlatformCmd.CMD_ROOM_DISSOLVE_RESP, new RoomDissolveResponse { result = PlatformResult.PLATFORM_RESULT_ERROR });
                    return;
                }
                conn.Send(PlatformCmd.CMD_ROOM_DISSOLVE_RESP, ForcedDissolve(user));
                SendOthers(user, PlatformCmd.CMD_ROOM_DISSOLVE_PUSH, ForcedDissolve(user));
                Close();
                return;
            }
            if (_dissolveSponsor != null)
            {
                conn.Send(PlatformCmd.CMD_ROOM_DISSOLVE_RESP, new RoomDissolveResponse { result = PlatformResult.PLATFORM_RESULT_ERROR });
                return;
            }
            _dissolveSponsor = user;
            _dissolveAgreed.Clear();
            _dissolveDeadline = DateTime.Now.AddSeconds(DissolveSeconds);
            var resp = new RoomDissolveResponse { result = PlatformResult.PLATFORM_RESULT_OK, sponsorId = user.Id, sponsorName = user.Name, isForce = false, surplusDissolveTime = DissolveSeconds };
            conn.Send(PlatformCmd.CMD_ROOM_DISSOLVE_RESP, resp);
            SendOthers(user, PlatformCmd.CMD_ROOM_DISSOLVE_PUSH, resp);
        }

        public void DissolveAgree(Connection conn, User user)
        {
            if (_dissolveSponsor == null || user == _dissolveSponsor || _dissolveAgreed.Contains(user))
            {
                return;
            }
            _dissolveAgreed.Add(user);
            var resp = new RoomDissolveAgreeResponse
            {
                sponsor = _dissolveSponsor.ToPair(),
                surplusDissolveTime = (uint)Math.Max(0, (_dissolveDeadline - DateTime.Now).TotalSeconds),
            };
            foreach (User agreed in _dissolveAgreed)
            {
                resp.otherAgreePlayer.Add(agreed.ToPair());
            }
            conn.Send(PlatformCmd.CMD_ROOM_DISSOLVE_AGREE_RESP, resp);
            SendOthers(user, PlatformCmd.CMD_ROOM_DISSOLVE_AGREE_PUSH, resp);
            if (_dissolveAgreed.Count >= Seats.Count - 1)
            {
                DissolveByVote();
            }
        }

        public void DissolveReject(Connection conn, User user)
        {
            if (_dissolveSponsor == null || user == _dissolveSponsor)
            {
                return;
            }
            _dissolveSponsor = null;
            var resp = new RoomDissolveRejectResponse { player = user.ToPair() };
            conn.Send(PlatformCmd.CMD_ROOM_DISSOLVE_REJECT_RESP, resp);
            SendOthers(user, PlatformCmd.CMD_ROOM_DISSOLVE_REJECT_PUSH, resp);
        }

        public void DissolveCancel(Connection conn, User user)
        {
            if (user != _dissolveSponsor)
            {
                return;
            }
            _dissolveSponsor = null;
            var resp = new CancelDissolveRoomResponse { player = user.ToPair() };
            conn.Send(PlatformCmd.CMD_ROOM_CANCEL_DISSOLVE_RESP, resp);
            SendOthers(user, PlatformCmd.CMD_ROOM_CANCEL_DISSOLVE_PUSH, resp);
        }

        private void DissolveByVote()
        {
            SendOthers(null, PlatformCmd.CMD_ROOM_DISSOLVE_PUSH, ForcedDissolve(_dissolveSponsor));
            Close();
        }

        /// <summary>
        /// Called every few seconds: a vote left unanswered for two minutes passes.
        /// </summary>
        public void Tick()
        {
            if (_dissolveSponsor != null && DateTime.Now >= _dissolveDeadline)
            {
                DissolveByVote();
            }
        }
    }
}
