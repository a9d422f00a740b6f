/*
 * Feeds SanGongModelManager's handlers with server messages built by hand, the way they arrive
 * from the network, and checks the room model and seat models they build. Each test gets a new
 * class instance, so the constructor resets the engine and installs the local player before every
 * test. The helpers build players, seats and cards. CreateRoomWithOther gives the common two-seat
 * room: me as owner in chair 0 and Other in chair 1. The scene-info test also needs a minimal tab
 * controller, because that push switches screens, and it is built by setting private fields
 * through reflection.
 */
using System.Collections.Generic;
using System.Reflection;
using Model;
using SanGongGame;
using UnityEngine;
using VelbeRo.Protobuf;
using Xunit;

namespace SanGong.Tests
{
    /// <summary>
    /// The room model as the server's messages reach it through SanGongModelManager.
    /// </summary>
    public class RoomModelTests
    {
        /// <summary>
        /// Matches the id given to GlobalData.myModel, which is how the handlers tell the local
        /// seat from the others.
        /// </summary>
        const ulong Me = 1;
        const ulong Other = 2;

        readonly SanGongModelManager _manager;

        public RoomModelTests()
        {
            EngineDriver.Reset();
            // The name and gold here differ from what the server sends for me, so the tests can
            // show that the local seat copies this model.
            GlobalData.myModel = new PlayerModel { PlayerId = Me, PlayerName = "me", Gold = 7 };
            _manager = SingletonMonoBehavior<SanGongModelManager>.Instance;
        }

        static Player NewPlayer(ulong id, string name)
        {
            return new Player { playerId = id, playerName = name, playerStatus = PlayerStatus.Online };
        }

        static PlayerPosition Seat(ulong id, uint chair)
        {
            return new PlayerPosition { playerId = id, wChairId = chair };
        }

        static PokerCard Card(PokerColor color, PokerNumber number)
        {
            return new PokerCard { color = color, number = number };
        }

        /// <summary>
        /// I create the room in chair 0 and Other joins in chair 1.
        /// </summary>
        void CreateRoomWithOther()
        {
            // Read when the room is created. The later assertion of 20 total rounds after setting
            // 20 shows the total comes from here, not from the response.
            GlobalSetting.maxRound = 10;
            // A create response carries only my own seat; Other arrives afterwards as a join push.
            _manager.OnCreateSanGongRoom(new RoomCreateResponse { roomId = 5, roomName = "r", position = Seat(Me, 0) });
            _manager.OnJoinSanGongRoomPush(new OtherPlayerJoinRoom { players = NewPlayer(Other, "other"), position = Seat(Other, 1) });
        }

        [Fact]
        public void PlayersJoinAndLeaveAndAreFoundByIdAndChair()
        {
            // The owner is Other, so OwnerIsSelf must be false.
            var join = new RoomJoinResponse { result = PlatformResult.PLATFORM_RESULT_OK, roomId = 9, roomName = "n", roomOwner = Other };
            join.players.Add(NewPlayer(Other, "other"));
            join.players.Add(NewPlayer(Me, "me on server"));
            join.position.Add(Seat(Other, 0));
            // The chairs are 0 and 3, not next to each other, so lookups go by chair number and
            // not by list position.
            join.position.Add(Seat(Me, 3));
            _manager.OnJoinSanGongRoomResp(join);

            var room = _manager.SanGongRoomModel;
            Assert.Equal(2, room.GetPlayerCount());
            Assert.False(room.OwnerIsSelf());
            Assert.Equal(Other, room.GetPlayerByChair(0).PlayerId);
            // The local seat is the copy of GlobalData.myModel, seated by the positions.
            var me = _manager.GetPlayer(3u);
            Assert.Equal("me", me.PlayerName);
            Assert.Equal(7, me.Gold);
            Assert.Equal(Me, me.PlayerId);

            PlayerModel[] joined = null;
            // The event receives every player now in the room, not just the one who joined: 2
            // present plus 1 new gives 3.
            _manager.JoinOtherEvent = players => joined = players;
            _manager.OnJoinSanGongRoomPush(new OtherPlayerJoinRoom { players = NewPlayer(4, "third"), position = Seat(4, 5) });
            Assert.Equal(3, joined.Length);
            Assert.Equal(4ul, _manager.GetPlayer(5u).PlayerId);

            SanGongPlayerModel left = null;
            _manager.LeaveEvent = (r, p) => left = p;
            // The leave response names the player by id only. The event still reports that
            // player's chair (5), and the chair is empty afterwards.
            _manager.OnLeaveSanGongRoom(new RoomLeaveResponse { result = PlatformResult.PLATFORM_RESULT_OK, player = new PlayerIdNamePair { playerId = 4, playerName = "third" } });
            Assert.Equal(5u, left.ChairId);
            Assert.Equal(2, room.GetPlayerCount());
            Assert.Null(room.GetPlayerByChair(5));

            // Creating a room replaces the joined one, with me as owner and the configured rounds.
            GlobalSetting.maxRound = 20;
            _manager.OnCreateSanGongRoom(new RoomCreateResponse { roomId = 6, roomName = "c", position = Seat(Me, 2) });
            room = _manager.SanGongRoomModel;
            Assert.True(room.OwnerIsSelf());
            Assert.Equal(20u, room.GetTotalRound());
            Assert.Equal(Me, room.GetPlayerByChair(2).PlayerId);
            Assert.Equal(1, room.GetPlayerCount());
        }

        [Fact]
        public void ARoundRunsFromStartThroughBetsAndCardsToRoundOver()
        {
            CreateRoomWithOther();
            var room = _manager.SanGongRoomModel;

            // A status select sets the banker to chair 1. The battle start below overrides it with
            // 0.
            _manager.OnSanGongGameStatusSelect(new SanGongGameStatusSelectResponse { banker = 1, playerId = Other });
            Assert.Equal(1u, room.BankerChairId);

            // Whose turn it is and the operator value come from mushiOperatorPair: chair 1 with
            // 12.
            var start = new SanGongBattleStartResponse
            {
                banker = 0,
                currentRound = 1,
                round = 10,
                mushiOperatorPair = new MushiOperatorPair { whoTurnChairID = 1, operatorValue = 12 },
            };
            // Only chair 1 is dealt, two cards. The rule type and times from muShiRulePair are
            // copied onto that seat.
            var dealt = new SanGongPlayerCard { playerChairID = 1, muShiRulePair = new MuShiRulePair { ruleType = PbMuShiRuleType.TianGong9, ruleDecorate = PbMuShiRuleDecorate.DUI_ZI, ruleTimes = 3 } };
            dealt.cards.Add(Card(PokerColor.Spade, PokerNumber.A));
            dealt.cards.Add(Card(PokerColor.Heart, PokerNumber.P8));
            start.playersCard.Add(dealt);
            SanGongRoomModel started = null;
            // Assert.Same below shows the event gets the manager's own room instance, not a copy.
            _manager.StartEvent = (r, players) => started = r;
            _manager.OnSanGongBattleStart(start);

            Assert.Same(room, started);
            Assert.Equal(0u, room.BankerChairId);
            Assert.Equal(1u, room.CurrentRound);
            Assert.Equal(1u, room.GetWhoTurnChairID());
            Assert.Equal(12u, room.GetWhoTurnOperator());
            var other = _manager.GetPlayer(1u);
            Assert.Equal(2, other.GetCardCount());
            Assert.Equal(PokerNumber.P8, other.GetSecondCard().number);
            Assert.Equal(PbMuShiRuleType.TianGong9, other.MuShiRuleType);
            Assert.Equal(3u, other.MuShiTimes);
            // Every seat is set to Playing, even mine, which was dealt no cards.
            Assert.All(room.GetAllPlayer(), p => Assert.Equal(EPlayerRoomStatus.Playing, p.RoomStatus));

            _manager.OnSanGongOtherAddScore(new OtherPlayerAddScorePush { playerChairID = 1, addScore = enAddScoreNumber.SCORE_3 });
            Assert.Equal(enAddScoreNumber.SCORE_3, other.AddScore);

            // Opening sends three cards. The seat then holds 3, not 2 + 3 = 5, so the opened hand
            // replaces the dealt one.
            var opened = new SanGongOperatorResponse { playerChairID = 1, ruleType = PbSanGongRuleType.enBigKing, sanGongOperator = enSanGongOperator.OPEN_PAI };
            opened.cards.Add(Card(PokerColor.Spade, PokerNumber.K));
            opened.cards.Add(Card(PokerColor.Heart, PokerNumber.K));
            opened.cards.Add(Card(PokerColor.Club, PokerNumber.Q));
            _manager.OnSanGongOperator(opened);
            Assert.Equal(3, other.GetCardCount());
            Assert.Equal(PokerNumber.Q, other.GetLastCard().number);
            Assert.Equal(PbSanGongRuleType.enBigKing, other.SanGongRuleType);

            // Round over sets the room back to Ready, clears the turn to NO_CHAIR and puts every
            // seat to Waiting. The cards are left alone.
            _manager.OnSanGongBattleRoundOver(new SanGongBattleRoundOverResponse { roundResult = new RoundBattleResult() });
            Assert.Equal(SanGongGameStatus.SanGongReady, room.GameStatus);
            Assert.Equal(SanGongRoomModel.NO_CHAIR, room.GetWhoTurnChairID());
            Assert.All(room.GetAllPlayer(), p => Assert.Equal(EPlayerRoomStatus.Waiting, p.RoomStatus));

            // The battle screen resets each seat once the result has been shown.
            other.Reset();
            // Reset empties the hand and puts the added score back to SCORE_0.
            Assert.Equal(0, other.GetCardCount());
            Assert.Equal(enAddScoreNumber.SCORE_0, other.AddScore);
        }

        [Fact]
        public void StatusPushesRefreshReadyFlagsInTheReadyPhaseAndSelectionsOtherwise()
        {
            CreateRoomWithOther();
            var room = _manager.SanGongRoomModel;

            // In the ready phase each flag sets the seat's RoomStatus: true gives Ready and false
            // gives Waiting.
            var ready = new SanGongGameStatusPush { currentRoomStatus = SanGongGameStatus.SanGongReady };
            ready.select.Add(new PlayerStatusSelect { playerChairID = 0, bSelectRoomStatus = true });
            ready.select.Add(new PlayerStatusSelect { playerChairID = 1, bSelectRoomStatus = false });
            _manager.OnSanGongGameStatusPush(ready);
            Assert.Equal(EPlayerRoomStatus.Ready, room.GetPlayerById(Me).RoomStatus);
            Assert.Equal(EPlayerRoomStatus.Waiting, room.GetPlayerById(Other).RoomStatus);

            // A ready response finds the player by id and sets only that seat to Ready.
            _manager.OnSanGongBattleReady(new SanGongBattleReadyResponse { playerId = Other });
            Assert.Equal(EPlayerRoomStatus.Ready, room.GetPlayerById(Other).RoomStatus);

            // Outside the ready phase the flag goes to SelectRoomStatus and the MuShi operator is
            // stored, while RoomStatus stays as it was (Other is still Ready). My seat is not
            // listed here and reads false, although the ready push set me to Ready.
            var playing = new SanGongGameStatusPush { currentRoomStatus = SanGongGameStatus.SanGongPlaying, sangongOpenCardSurplusTime = 30 };
            playing.select.Add(new PlayerStatusSelect { playerChairID = 1, bSelectRoomStatus = true, mushiOperator = enMuShiOperator.CUO_PAI });
            _manager.OnSanGongGameStatusPush(playing);
            var other = _manager.GetPlayer(1u);
            Assert.Equal(SanGongGameStatus.SanGongPlaying, room.GameStatus);
            Assert.Equal(30u, room.SangongOpenCardSurplusTime);
            Assert.True(other.SelectRoomStatus);
            Assert.Equal(enMuShiOperator.CUO_PAI, other.MushiOperator);
            Assert.Equal(EPlayerRoomStatus.Ready, other.RoomStatus);
            Assert.False(_manager.GetPlayer(0u).SelectRoomStatus);

            // The protocol PlayerStatus is converted to the model's EPlayerStatus.
            _manager.OnSanGongPlayerStatusPush(new PlayerStatusResponse { playerId = Other, currentStatus = PlayerStatus.Online });
            Assert.Equal(EPlayerStatus.Online, other.Status);
        }

        [Fact]
        public void SceneInfoRestoresTheRoomAndAppliesItsRulesToSanGongConfig()
        {
            // This device last created a SanGong room; the room joined is MuShi.
            SanGongConfig.SanGongGameType = enGameType.SANGONG_TYPE;
            SanGongConfig.MuShiPlayingMethod = enPlayingMethod.BA_WANG;
            SanGongConfig.MuShiMultiple = enMultiple.ONE;
            SanGongConfig.MuShiGhost = enMuShiGhost.TWO_GHOST;
            // Needed because the scene push switches the screen to battle, which the final
            // assertion checks.
            var tab = BareTabController();

            var join = new RoomJoinResponse { result = PlatformResult.PLATFORM_RESULT_OK, roomId = 9, roomName = "n", roomOwner = Other };
            join.players.Add(NewPlayer(Other, "other"));
            join.position.Add(Seat(Other, 0));
            // My seat comes only from the positions; the players list holds just Other.
            join.position.Add(Seat(Me, 1));
            _manager.OnJoinSanGongRoomResp(join);

            // The four fields of gameConfigInfo overwrite the static SanGongConfig values set
            // above.
            var scene = new SanGongGameSceneInfo
            {
                gameConfigInfo = new GameConfigInfo { gameType = enGameType.MUSHI_TYPE, playingMethod = enPlayingMethod.MUSHI_FISH, multiple = enMultiple.FIVE, ghost = enMuShiGhost.FOUR_GHOST },
                currentRound = 3,
                round = 20,
                banker = 0,
                mushiOperatorPair = new MushiOperatorPair { whoTurnChairID = 1, operatorValue = 8 },
            };
            // Score, points and cards are all keyed by chair, so chair 1's data lands on my seat.
            scene.addScore.Add(new PlayerAddScoreItem { playerChairID = 1, addScore = enAddScoreNumber.SCORE_2 });
            scene.playerScoreInfo.Add(new PlayerScoreInfo { playerChairID = 1, score = -4 });
            var hand = new SanGongPlayerCard { playerChairID = 1 };
            hand.cards.Add(Card(PokerColor.Diamond, PokerNumber.P3));
            hand.cards.Add(Card(PokerColor.Club, PokerNumber.P5));
            scene.playersCard.Add(hand);
            // Every round result in the scene is kept, giving a count of 2.
            scene.roundResult.Add(new RoundBattleResult { currentRound = 1 });
            scene.roundResult.Add(new RoundBattleResult { currentRound = 2 });
            _manager.OnSanGongRoomSceneInfoPush(scene);

            Assert.Equal(enGameType.MUSHI_TYPE, SanGongConfig.SanGongGameType);
            Assert.Equal(enPlayingMethod.MUSHI_FISH, SanGongConfig.MuShiPlayingMethod);
            Assert.Equal(enMultiple.FIVE, SanGongConfig.MuShiMultiple);
            Assert.Equal(enMuShiGhost.FOUR_GHOST, SanGongConfig.MuShiGhost);

            var room = _manager.SanGongRoomModel;
            Assert.Equal(3u, room.CurrentRound);
            Assert.Equal(20u, room.GetTotalRound());
            Assert.Equal(0u, room.BankerChairId);
            Assert.Equal(1u, room.GetWhoTurnChairID());
            Assert.Equal(8u, room.GetWhoTurnOperator());
            Assert.Equal(2, room.RoundResults.Count);
            var me = _manager.GetPlayer(1u);
            Assert.Equal(Me, me.PlayerId);
            Assert.Equal(enAddScoreNumber.SCORE_2, me.AddScore);
            Assert.Equal(-4, me.Score);
            Assert.Equal(PokerNumber.P3, me.GetFirstCard().number);
            Assert.True(tab.IsBattleCurrent());
        }

        /// <summary>
        /// The tab controller the scene info switches with, holding only what Goto(SanGongBattle)
        /// touches: the audio pool, an empty view list and the battle screen.
        /// </summary>
        static SanGongTabController BareTabController()
        {
            // The audio controller's private pool is filled in because the switch to battle
            // touches audio.
            var audio = new GameObject("AudioController").AddComponent<AudioController>();
            SetField(audio, "_pool", audio.gameObject.AddComponent<AudioPool>());
            var tab = new GameObject("SanGongTabController").AddComponent<SanGongTabController>();
            SetField(tab, "_viewControllers", new List<UIViewController>());
            SetField(tab, "_sanGongBattleUI", new GameObject("SanGongBattleUI").AddComponent<SanGongBattleUI>());
            return tab;
        }

        static void SetField(object target, string name, object value)
        {
            // GetField returns null for a name that does not exist, so renaming one of these
            // private fields makes this throw NullReferenceException.
            target.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).SetValue(target, value);
        }
    }
}
