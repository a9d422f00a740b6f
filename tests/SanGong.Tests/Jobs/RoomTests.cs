using SanGongGame;
using VelbeRo.Protobuf;
using Xunit;

namespace SanGong.Tests.Jobs
{
    /// <summary>
    /// Jobs J6-J10 and J23 of jobs.md §2a: the lobby, the game-server login, creating and joining rooms, who is at
    /// the table, and leaving.
    /// </summary>
    public class RoomTests
    {
        private static readonly GameConfigInfo SanGongOne = new GameConfigInfo
        {
            gameType = enGameType.SANGONG_TYPE,
            playingMethod = enPlayingMethod.BA_WANG,
            multiple = enMultiple.ONE,
        };

        /// <summary>
        /// J6 lobby with the diamond features, J7 game-server login on the first create, J8 create: the dialog's
        /// cost and choices, the battle screen, the charge (680) on the lobby, the choices kept for next time, the
        /// saved four-ghost choice among them.
        /// </summary>
        [Fact]
        public void CreatesARoomAndPaysForIt()
        {
            Play.Login(checkStatus: true);
            Assert.Equal("50", Play.Text("_homeController/*_diamondText"));
            Play.AssertVisible("_homeController/*_betaObj");
            Play.Click("SanGongHomeUI.OnAddDiamondClick");
            Assert.Contains("代理", Play.Text("_alertUI/*_contentText"));
            Play.Click("AlertUI.OnButtonOkClick");

            Play.Click("SanGongHomeUI.OnCreateRoomClick");
            Play.Until(() => Play.Visible("_sanGongCreateRoomUI"), "the create-room dialog");
            Assert.Equal("x2", Play.Text("_sanGongCreateRoomUI/*_diamondText"));
            Play.Click("SanGongCreateRoomUI.OnRoundToggleChanged 1");
            Assert.Equal("x4", Play.Text("_sanGongCreateRoomUI/*_diamondText"));
            Play.Click("SanGongCreateRoomUI.OnRuleToggleChanged 1");
            Play.Click("SanGongCreateRoomUI.OnMultipleToggleChanged 2");
            Play.Click("SanGongCreateRoomUI.OnCreateClick");
            Play.Until(() => Play.Text("_roomIdText") != null, "the battle screen");

            Assert.Matches("^房间号：100[0-9]{3}$", Play.Text("_roomIdText"));
            Assert.Equal("局数：0/20", Play.Text("_roundText"));
            Assert.Equal("9点上庄,5倍", Play.Text("_methodText"));
            Assert.StartsWith("玩家", Play.Text("_playersUI[0]/*_nameText"));
            Play.AssertVisible("_playersUI[0]/*_readyImage");
            Play.AssertVisible("_sanGongBattleUI/*_inviteBtn");
            Play.AssertHidden("_sanGongBattleUI/*_startBtn");
            Play.AssertHidden("_sanGongCreateRoomUI");

            // The charge (680) came while the lobby was the current tab, so the lobby shows what is left.
            Play.Click("SanGongBattleUI.OnButtonBackClick");
            Play.Until(() => Play.Visible("_homeController"), "the lobby");
            Assert.Equal("46", Play.Text("_homeController/*_diamondText"));
            UnityEngine.PlayerPrefs.SetInt("MuShiKingNum", 1);
            Play.Click("SanGongHomeUI.OnCreateRoomClick");
            Play.Until(() => Play.Visible("_sanGongCreateRoomUI"), "the create-room dialog again");
            Assert.Equal("x4", Play.Text("_sanGongCreateRoomUI/*_diamondText"));
            Assert.Equal(enMuShiGhost.FOUR_GHOST, SanGongConfig.MuShiGhost);
            Play.Click("SanGongCreateRoomUI.OnGameTypeChanged 1");
            Assert.EndsWith(" on", Play.Line("_sanGongCreateRoomUI/*_muShiGhostToggle").TrimEnd());
        }

        /// <summary>
        /// J9: the keypad, a room that does not exist, a room already playing, and a room joined: the battle
        /// screen with the room's own rules (from 4276) and the host's seat placed relative to the local one.
        /// </summary>
        [Fact]
        public void JoinsARoomByNumberOrSaysWhy()
        {
            Play.Login();
            using var owner = Wire.Login();
            using var guest = Wire.Login();
            uint started = owner.CreateRoom(SanGongOne);
            guest.Join(started);
            owner.Send(PlatformCmd.CMD_ROOM_START_READY_REQ, new StartReadyGameRequest());
            guest.Next<SanGongBattleStartResponse>(SanGongGameCmd.CMD_BATTLE_START_PUSH);
            using var host = Wire.Login();
            uint room = host.CreateRoom(new GameConfigInfo
            {
                gameType = enGameType.MUSHI_TYPE,
                playingMethod = enPlayingMethod.TIAN_GONG,
                multiple = enMultiple.FIVE,
                ghost = enMuShiGhost.TWO_GHOST,
            });

            Play.Click("SanGongHomeUI.OnAddRoomClick");
            Play.Click("JoinRoomUI.OnNumberClick 1");
            Play.Click("JoinRoomUI.OnNumberClick 2");
            Play.Click("JoinRoomUI.OnDelelteClick");
            Assert.Equal("1", Play.Text("_joinRoomUI/*_roomIdTexts[0]"));
            Assert.Null(Play.Text("_joinRoomUI/*_roomIdTexts[1]"));
            Play.Click("JoinRoomUI.OnResetClick");

            Play.Dial(100000);
            Play.Until(() => Play.Text("_alertUI/*_contentText") == "房间不存在！", "the alert for a room that does not exist");
            Assert.Null(Play.Text("_joinRoomUI/*_roomIdTexts[5]"));
            Play.Click("AlertUI.OnButtonOkClick");
            Play.Dial(started);
            Play.Until(() => Play.Text("_alertUI/*_contentText") == "游戏已经开始！", "the alert for a room already playing");
            Play.Click("AlertUI.OnButtonOkClick");

            Play.Dial(room);
            Play.Until(() => Play.Text("_roomIdText") == "房间号：" + room, "the battle screen of the room");
            Assert.Equal("天公上庄,5倍", Play.Text("_methodText"));
            Play.AssertVisible("_sanGongBattleUI/*_muShiLogoObj");
            Assert.Equal(host.Name, Play.Text("_playersUI[8]/*_nameText"));
            Play.AssertHidden("_joinRoomUI");
            Assert.Equal(1u, host.Next<OtherPlayerJoinRoom>(PlatformCmd.CMD_ROOM_OTHER_PLAYER_JOIN).position.wChairId);
        }

        /// <summary>
        /// J10: a player who joins gets a seat and the owner the start button; the invite shares the room; a
        /// player whose link drops shows offline until back.
        /// </summary>
        [Fact]
        public void ShowsWhoIsAtTheTableAndInvites()
        {
            Play.Login(checkStatus: true);
            uint room = Play.CreateRoom();
            using var wire = Wire.Login();
            wire.Join(room);
            Play.Until(() => Play.Seat(wire.Name) != null, "the other player's seat");
            string seat = Play.Seat(wire.Name);
            Assert.EndsWith("_playersUI[1]/", seat);
            Play.AssertHidden(seat + "*_offlineImage");
            Play.AssertVisible("_sanGongBattleUI/*_startBtn");
            Play.AssertVisible("_sanGongBattleUI/*_inviteBtn");

            Play.Click("SanGongBattleUI.OnButtonInvite");
            Assert.Contains("sendSessionReq(android.app.Activity, \"JQK三公【房间号：" + room + "】\", "
                + "\"[玩法：房主霸王庄 1倍]，10局，已有2人在等你\", \"http://share.example/\")", Play.Log());

            wire.DropGame();
            Play.Until(() => Play.Visible(seat + "*_offlineImage"), "the offline mark");
            wire.ConnectGame();
            wire.Join(room);
            Play.Until(() => !Play.Visible(seat + "*_offlineImage"), "the seat back online");
        }

        /// <summary>
        /// J23: another player leaves (toast, seat emptied); the local player, not the banker, leaves from the
        /// menu and is back in the lobby, and the host is told.
        /// </summary>
        [Fact]
        public void LeavesTheRoomBeforeItStarts()
        {
            Play.Login();
            using var host = Wire.Login();
            using var guest = Wire.Login();
            uint room = host.CreateRoom(SanGongOne);
            Play.Dial(room);
            Play.Until(() => Play.Text("_roomIdText") == "房间号：" + room, "the battle screen");
            guest.Join(room);
            Play.Until(() => Play.Seat(guest.Name) != null, "the guest's seat");

            guest.Send(PlatformCmd.CMD_ROOM_LEAVE_REQ, new RoomLeaveRequest());
            Play.Until(() => Play.Seat(guest.Name) == null, "the guest's seat emptied");
            Assert.Equal("玩家【" + guest.Name + "】离开了房间", Play.Text("_topToastUI/*_toastMsg"));

            Play.Click("SanGongBattleUI.OnShowMenuClick");
            Play.AssertVisible("_sanGongMenuUi/*_optLeaveObj");
            Play.AssertHidden("_sanGongMenuUi/*_optDisbandObj");
            Play.Click("SanGongMenuUI.OnOptLeaveRoomClick");
            Play.Until(() => Play.Visible("_homeController"), "the lobby");
            Play.AssertHidden("_sanGongBattleUI");
            var left = host.Next<RoomLeaveResponse>(PlatformCmd.CMD_ROOM_LEAVE_PUSH, m => m.player.playerId != guest.Id);
            Assert.Equal(PlatformResult.PLATFORM_RESULT_OK, left.result);
        }
    }
}
