/*
 * Plays whole rooms end to end. Play drives the client's screen by element paths and handler names
 * and waits on what it shows. Wire logs in a second player that talks to the server directly,
 * sending requests and waiting for named pushes and responses. Each step is checked from both
 * sides: a click on the client must arrive at Wire as the matching push, and each message Wire
 * sends must appear on the screen. Seats are found by player name with Play.Seat, and the local
 * player's results are read from chair 0.
 */
using System.Linq;
using SanGongGame;
using VelbeRo.Protobuf;
using Xunit;

namespace SanGong.Tests.Jobs
{
    /// <summary>
    /// Jobs J11-J15 and J25 of jobs.md §2a: starting, a SanGong round, a MuShi round, the room result, the
    /// retrospect and the records of the finished room.
    /// </summary>
    public class RoundTests
    {
        /// <summary>
        /// Path prefix of the local player's own seat panel, combined with child names such as
        /// *_ruleText.
        /// </summary>
        private const string Mine = "_playersUI[0]/";

        /// <summary>
        /// Formats a score the way the screen shows it: 5 becomes "+5", while 0 and -5 stay "0" and
        /// "-5".
        /// </summary>
        private static string Score(int score)
        {
            return score > 0 ? "+" + score : score.ToString();
        }

        /// <summary>
        /// J11 the owner's start, the same-IP warning of round 1 (J10), J12 a SanGong ×3 round: the banker does
        /// not bet, the other player's chip, rub and reveal by double tap, the other hand opened, the round's
        /// scores and result, ready for round 2.
        /// </summary>
        [Fact]
        public void StartsAndPlaysASanGongRound()
        {
            Play.Login();
            // The string is a handler call, in the same "Class.Method args" form as Play.Click,
            // that runs on the create screen before the room is made.
            uint room = Play.CreateRoom("OnMultipleToggleChanged 1");
            using var wire = Wire.Login();
            wire.Join(room);
            // The seat has to be waited for, because Seat returns null until the join has been
            // shown.
            Play.Until(() => Play.Seat(wire.Name) != null, "the other player's seat");
            string seat = Play.Seat(wire.Name);

            Play.Click("SanGongBattleUI.OnButtonStart");
            // Waiting for the start push at Wire confirms that the server began round 1 before the
            // screen is checked.
            wire.Next<SanGongBattleStartResponse>(SanGongGameCmd.CMD_BATTLE_START_PUSH);
            Play.Until(() => Play.Text("_roundText") == "局数：1/10", "round 1");
            Play.AssertHidden("_sanGongBattleUI/*_startBtn");
            // Both players connect from the same address, so the same-IP warning opens with round
            // 1 and must be dismissed before the table is used.
            Assert.Contains(wire.Name + "为同一IP地址", Play.Text("_sanGongSameIPUI/*_contentText"));
            Play.Click("SanGongSameIPUI.OnButtonCancel");
            // The local player created the room and banks, so the local bet buttons stay hidden
            // and only the other player bets.
            Play.AssertVisible(Mine + "*_bankerImage");
            Play.AssertHidden("_operateUI/*_score3Node");

            // The other player's bet; the seat's chip sprite name carries the amount, 3.
            wire.Send(SanGongGameCmd.CMD_BATTLE_USER_ADDSCORE_REQ, new PlayerAddScoreRequest { addScore = enAddScoreNumber.SCORE_3 });
            Play.Until(() => Play.Sprite(seat + "*_addScoreImage") == "sangong_battle_chip3", "the other player's chip");
            Play.Until(() => Play.Visible("_operateUI/*_normalNode"), "the open and rub buttons");
            Play.AssertVisible("_clockUI");

            // OnTouchClick is the rub path: it opens the scratch card with a big poker face.
            Play.Click("SanGongOperateUI.OnTouchClick");
            Play.Until(() => Play.Sprite("_gglUi/*_pokerImage")?.StartsWith("bigpoker_") == true, "the scratch card");
            // Two clicks at the same point form the double tap that reveals the hand, after which
            // the client reports SANGONG_CUO_PAI_FINISH and the card closes.
            Play.Click("GuaGuaLeUI.OnPointerClick 10 10");
            Play.Click("GuaGuaLeUI.OnPointerClick 10 10");
            // The filter skips other operator pushes until the one that finishes rubbing arrives;
            // its ruleType names the local hand.
            var mine = wire.Next<SanGongOperatorResponse>(SanGongGameCmd.CMD_BATTLE_SANGONG_OPERATOR_PUSH,
                m => m.sanGongOperator == enSanGongOperator.SANGONG_CUO_PAI_FINISH);
            Play.Until(() => Play.Text(Mine + "*_ruleText") == SanGongConfig.GetSanGongRuleName(mine.ruleType), "my hand's name");
            Play.AssertHidden("_gglUi");

            // The other player opens its cards, and the ruleType in the response must appear on
            // its seat.
            wire.Send(SanGongGameCmd.CMD_BATTLE_SANGONG_OPERATOR_REQ, new SanGongOperatorRequest { sanGongOperator = enSanGongOperator.OPEN_PAI });
            var its = wire.Next<SanGongOperatorResponse>(SanGongGameCmd.CMD_BATTLE_SANGONG_OPERATOR_RESP);
            Play.Until(() => Play.Text(seat + "*_ruleText") == SanGongConfig.GetSanGongRuleName(its.ruleType), "the other hand's name");

            var over = wire.Next<SanGongBattleRoundOverResponse>(SanGongGameCmd.CMD_BATTLE_ROUND_OVER_PUSH);
            // Chair 0 is the local player, the room's creator.
            int myScore = over.roundResult.battleResults.First(r => r.playerChairID == 0).score;
            Play.Until(() => Play.Text(Mine + "*_resultText") == Score(myScore), "my round score");
            // (The win banner is not checked: the Ready status that follows the round reopens the panel without
            // it, see SanGongBattleUI.OnGameStatusPush.)
            Play.Until(() => Play.Visible("_roundResultUI"), "the round result");

            // Round 2 needs both players ready: the local click arrives at Wire as a ready push
            // carrying the local id, and then Wire sends its own ready request.
            Play.Click("SanGongBattleRoundResultUI.OnReadyClick");
            Assert.Equal(Play.MyId, wire.Next<SanGongBattleReadyResponse>(SanGongGameCmd.CMD_BATTLE_READY_PUSH).playerId);
            Play.Until(() => !Play.Visible("_roundResultUI"), "the round result closed");
            wire.Send(SanGongGameCmd.CMD_BATTLE_READY_REQ, new SanGongBattleReadyRequest());
            Play.Until(() => Play.Text("_roundText") == "局数：2/10", "round 2");
        }

        /// <summary>
        /// J13: a MuShi ×3 round joined as a player (the host banks): the bet and the two cards with their name,
        /// the local turn with its buttons, draw (or open), the host's hand and the round result; ready clears
        /// the host's seat, which lies past the player count.
        /// </summary>
        [Fact]
        public void PlaysAMuShiRound()
        {
            Play.Login();
            // Here the Wire player creates the room, so it banks and the local player joins by
            // number.
            using var host = Wire.Login();
            uint room = host.CreateRoom(new GameConfigInfo
            {
                gameType = enGameType.MUSHI_TYPE,
                playingMethod = enPlayingMethod.BA_WANG,
                multiple = enMultiple.THREE,
                ghost = enMuShiGhost.TWO_GHOST,
            });
            Play.Dial(room);
            Play.Until(() => Play.Text("_roomIdText") == "房间号：" + room, "the battle screen");
            string hostSeat = Play.Seat(host.Name);
            // The host's start-ready request begins the round, in which the local player bets
            // against the banker.
            host.Send(PlatformCmd.CMD_ROOM_START_READY_REQ, new StartReadyGameRequest());

            // The bet buttons show for the non-banker, and SCORE_3 must reach the host as a push.
            Play.Until(() => Play.Visible("_operateUI/*_score3Node"), "the bet buttons");
            Play.Click("SanGongOperateUI.OnScore3Click");
            var bet = host.Next<OtherPlayerAddScorePush>(SanGongGameCmd.CMD_BATTLE_USER_ADDSCORE_PUSH);
            Assert.Equal(enAddScoreNumber.SCORE_3, bet.addScore);
            Play.Until(() => Play.Sprite(Mine + "*_addScoreImage") == "sangong_battle_chip3", "my chip");
            // After the bet the local seat names its two dealt cards, and the name must match one
            // of the two patterns.
            Assert.Matches("点|天公", Play.Text(Mine + "*_ruleText"));

            // The local turn is shown by both the MuShi buttons and the light image.
            Play.Until(() => Play.Visible("_operateUI/*_muShiNode") && Play.Visible("_sanGongBattleUI/*_lightImage"), "my turn");
            Play.AssertVisible("_operateUI/*_muShiPassObj");
            // Pass must be offered, but draw may be hidden. The test therefore draws when it can
            // and passes otherwise, and expects that choice in the push.
            bool draw = Play.Visible("_operateUI/*_muShiBuObj");
            Play.Click(draw ? "SanGongOperateUI.OnMuShiBuClick" : "SanGongOperateUI.OnMuShiPassClick");
            var mine = host.Next<MuShiOperatorResponse>(SanGongGameCmd.CMD_BATTLE_MUSHI_OPERATOR_PUSH);
            Assert.Equal(draw ? enMuShiOperator.BU_PAI : enMuShiOperator.PASS, mine.enMuShiSelect);
            // The floating text and the hand name are computed from the push with SanGongConfig,
            // so the test follows whatever hand was dealt. A hand name is the rule name plus the
            // decoration name.
            string said = SanGongConfig.GetMuShiOperatorName(mine.enMuShiSelect, mine.muShiRulePair.ruleType, false);
            Play.Until(() => Play.Shows("_messageText text=\"" + said + "\""), "the floating " + said);
            string myHand = SanGongConfig.GetMuShiRuleName(mine.muShiRulePair.ruleType) + SanGongConfig.GetMuShiDecorateName(mine.muShiRulePair.ruleDecorate);
            Play.Until(() => Play.Text(Mine + "*_ruleText") == myHand, "my hand " + myHand);

            // The host then passes, and its response reports OK and the host's hand.
            host.Send(SanGongGameCmd.CMD_BATTLE_MUSHI_OPERATOR_REQ, new MuShiOperatorRequest { enMuShiSelect = enMuShiOperator.PASS });
            var its = host.Next<MuShiOperatorResponse>(SanGongGameCmd.CMD_BATTLE_MUSHI_OPERATOR_RESP);
            Assert.Equal(SanGongCmdResult.SanGong_RESULT_OK, its.result);
            string hostHand = SanGongConfig.GetMuShiRuleName(its.muShiRulePair.ruleType) + SanGongConfig.GetMuShiDecorateName(its.muShiRulePair.ruleDecorate);
            Play.Until(() => Play.Text(hostSeat + "*_ruleText") == hostHand, "the host's hand " + hostHand);
            host.Next<SanGongBattleRoundOverResponse>(SanGongGameCmd.CMD_BATTLE_ROUND_OVER_PUSH);
            Play.Until(() => Play.Visible("_roundResultUI"), "the round result");
            // The banker mark is checked before and after Ready: it shows on the result and is
            // gone once Ready resets the table.
            Play.AssertVisible(hostSeat + "*_bankerImage");
            Play.Click("SanGongBattleRoundResultUI.OnReadyClick");
            Play.AssertHidden(hostSeat + "*_bankerImage");
        }

        /// <summary>
        /// J14 the room result after the tenth round, J15 the retrospect, looked at before any round and paging
        /// through the rounds, J25 the finished room in the records, its rounds and a round's detail.
        /// </summary>
        [Fact]
        public void FinishesTheRoomAndKeepsItsRecord()
        {
            Play.Login();
            // Without an argument the room keeps its default game, which the room result later
            // names as 三公.
            uint room = Play.CreateRoom();
            using var wire = Wire.Login();
            wire.Join(room);
            Play.Until(() => Play.Seat(wire.Name) != null, "the other player's seat");
            // Before any round the retrospect reads 0/0, and OnLastClick on an empty history
            // leaves it there.
            Play.Click("SanGongBattleUI.OnTongJiClick");
            Play.Click("SanGongBattleRetrospectUI.OnLastClick");
            Assert.Equal("0/0", Play.Text("_retrospectUI/*_roundText"));
            Play.Click("SanGongBattleRetrospectUI.OnCloseClick");
            Play.Click("SanGongBattleUI.OnButtonStart");
            // Ends up holding the tenth round's push, whose results carry the room's totals.
            SanGongBattleRoundOverResponse over = null;
            // Each round goes the same way: Wire sees the start, the local player opens, Wire
            // opens, and the round-over push arrives. Rounds 1 to 9 end with both players ready.
            // After round 10 no ready is sent, because the room is over.
            for (int round = 1; round <= 10; round++)
            {
                wire.Next<SanGongBattleStartResponse>(SanGongGameCmd.CMD_BATTLE_START_PUSH);
                Play.Until(() => Play.Visible("_operateUI/*_normalNode"), "the open button of round " + round);
                Play.Click("SanGongOperateUI.OnOpenClick");
                wire.Send(SanGongGameCmd.CMD_BATTLE_SANGONG_OPERATOR_REQ, new SanGongOperatorRequest { sanGongOperator = enSanGongOperator.OPEN_PAI });
                over = wire.Next<SanGongBattleRoundOverResponse>(SanGongGameCmd.CMD_BATTLE_ROUND_OVER_PUSH);
                if (round < 10)
                {
                    Play.Until(() => Play.Visible("_roundResultUI"), "the result of round " + round);
                    Play.Click("SanGongBattleRoundResultUI.OnReadyClick");
                    wire.Send(SanGongGameCmd.CMD_BATTLE_READY_REQ, new SanGongBattleReadyRequest());
                }
            }
            // Only the tenth push must mark the room over; its totalScore and victoryTimes are
            // what the room result shows.
            Assert.True(over.isBattleRoomOver);
            var mine = over.roundResult.battleResults.First(r => r.playerChairID == 0);
            var its = over.roundResult.battleResults.First(r => r.playerChairID == 1);

            Play.Until(() => Play.Visible("_roomResultUI"), "the room result");
            Assert.Equal("三公", Play.Text("_roomResultUI/*_kingNameText"));
            // Only the creator, chair 0, carries the creator mark.
            Play.AssertVisible("_roomResultUI/*_players[0]/*_createObj");
            Play.AssertHidden("_roomResultUI/*_players[1]/*_createObj");
            Assert.Equal(wire.Name, Play.Text("_roomResultUI/*_players[1]/*_nameText"));
            Assert.Equal("ID:" + wire.Id, Play.Text("_roomResultUI/*_players[1]/*_idText"));
            Assert.Equal(its.totalScore.ToString(), Play.Text("_roomResultUI/*_players[1]/*_scoreText"));
            Assert.Equal(mine.victoryTimes.ToString(), Play.Text("_roomResultUI/*_players[0]/*_winText"));

            Play.Click("SanGongBattleUI.OnTongJiClick");
            // Last jumps to round 10 of 10, whose cell for chair 1 shows that round's score rather
            // than the total.
            Play.Click("SanGongBattleRetrospectUI.OnLastClick");
            Assert.Equal("10/10", Play.Text("_retrospectUI/*_roundText"));
            Assert.Equal(its.score.ToString(), Play.Text("_retrospectUI/*_cells[1]/*_scoreText"));
            // Paging is checked in both directions: First goes to 1, Next to 2, and Preview back
            // to 1.
            Play.Click("SanGongBattleRetrospectUI.OnFirstClick");
            Assert.Equal("1/10", Play.Text("_retrospectUI/*_roundText"));
            Play.Click("SanGongBattleRetrospectUI.OnNextClick");
            Assert.Equal("2/10", Play.Text("_retrospectUI/*_roundText"));
            Play.Click("SanGongBattleRetrospectUI.OnPreviewClick");
            Assert.Equal("1/10", Play.Text("_retrospectUI/*_roundText"));
            Play.Click("SanGongBattleRetrospectUI.OnCloseClick");

            Play.Click("SanGongRoomResultUI.OnBackHomeClick");
            Play.Until(() => Play.Visible("_homeController"), "the lobby");
            Play.Click("SanGongTabController.OnRecordClick");
            Play.Until(() => Play.Visible("item0/*_titleLbl"), "the record of the room");
            // The record title shows the room number modulo 1000, so room 123456 is listed as 456.
            Assert.Equal("房间：" + room % 1000, Play.Text("item0/*_titleLbl"));
            // The record shows the total with Score's plus sign, unlike the room result's plain
            // totalScore.
            Assert.Equal(Score(mine.totalScore), Play.Text("item0/*_myScore"));
            Play.Until(() => Play.Text("_recordController/*_totalText") == "1", "one room in the totals");

            Play.Click("SanGongRecordCell.OnSelectedClick");
            // Selecting the record lists one cell per round, counted as the 10 screen lines under
            // _roundRecordUI whose title starts with 第.
            Assert.Equal(10, Play.Screen().Split('\n').Count(l => l.Contains("_roundRecordUI/") && l.Contains("_titleLbl text=\"第")));
            // Cell #9 is the tenth round, since cells count from 0.
            Play.Click("SanGongRoundRecordCell#9.OnShowDetailClick");
            Assert.Equal("第10局详情", Play.Text("_roundRecrodDetailUI/*_titleText"));
            Assert.Equal(its.score.ToString(), Play.Text("_roundRecrodDetailUI/*_players[1]/*_scoreText"));
        }
    }
}
