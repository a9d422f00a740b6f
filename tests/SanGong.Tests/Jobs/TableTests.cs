/*
 * Tests what players say and show at the table. The local player and a Wire player sit in one new
 * room, and each feature is checked in both directions where it has two: a click reaches Wire as a
 * push with the expected payload, and a request from Wire appears on the client's screen.
 * Everything travels as strings. Phrases are sent as their config key and chat lines with a
 * "chat:" prefix. Voice is sent as voice_time with milliseconds, then '#' and a URL. Faces and
 * magic go through the expression command, with magic carrying the target's id. The disband vote
 * and the menu settings are checked through dialog texts and visibility.
 */
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;
using SanGongGame;
using VelbeRo.Protobuf;
using Xunit;

namespace SanGong.Tests.Jobs
{
    /// <summary>
    /// Jobs J16-J22 and J24 of jobs.md §2a: what players say and show each other at the table, the disband vote
    /// and the menu.
    /// </summary>
    public class TableTests
    {
        /// <summary>
        /// Path prefix of the local player's seat panel, chair 0.
        /// </summary>
        private const string Mine = "_playersUI[0]/";

        /// <summary>
        /// The local player's new room with another player seated; returns that player's seat path.
        /// </summary>
        private static string SitWith(Wire wire)
        {
            // The local player logs in and creates the room first, so it owns the room; the Wire
            // player then joins by room number.
            Play.Login();
            uint room = Play.CreateRoom();
            wire.Join(room);
            Play.Until(() => Play.Seat(wire.Name) != null, "the other player's seat");
            return Play.Seat(wire.Name);
        }

        /// <summary>
        /// J16 a quick phrase both ways, J17 a typed chat line and the chat log, J18 a voice message: all are
        /// word messages (903) that the other player receives.
        /// </summary>
        [Fact]
        public void SendsPhrasesChatAndVoice()
        {
            using var wire = Wire.Login();
            string seat = SitWith(wire);

            Play.Click("SanGongBattleUI.OnSlangClick");
            // The phrase is shown as the text looked up by key, while the key itself, word1, is
            // what goes over the wire.
            string phrase = SanGongConfig.GetSanGongWordText("word1");
            Assert.Equal(phrase, Play.Text("_slangCells[0]/*_messageText"));
            Play.Click("SanGongSlangCell#0.OnButtonClick");
            Assert.Equal("word1", wire.Next<WordSendResponse>(PlatformCmd.CMD_WORD_SEND_PUSH).word);
            Play.Until(() => Play.Text("_chatEmitter/*_messageText") == phrase, "my phrase floating");
            // The other player sends the key word2, which must show on screen as its text.
            wire.Send(PlatformCmd.CMD_WORD_SEND_REQ, new WordSendRequest { word = "word2" });
            string reply = SanGongConfig.GetSanGongWordText("word2");
            Play.Until(() => Play.Shows("_messageText text=\"" + reply + "\""), "the other player's phrase floating");

            Play.Click("SanGongBattleUI.OnChatClick");
            // Typed chat reaches Wire with a "chat:" prefix, and sending closes the chat panel.
            Play.Type("SanGongChatUI._inputField", "晚上好");
            Play.Click("SanGongChatUI.OnSendClick");
            Play.AssertHidden("_chatUI");
            Assert.Equal("chat:晚上好", wire.Next<WordSendResponse>(PlatformCmd.CMD_WORD_SEND_PUSH).word);
            Play.Click("SanGongBattleUI.OnChatClick");
            // Reopening the chat shows the log, which holds the typed line and also both phrases
            // sent earlier.
            Play.Until(() => Play.Shows("_messegeText text=\"晚上好\""), "the line in the chat log");
            Assert.True(Play.Shows("_messegeText text=\"" + phrase + "\""));
            Assert.True(Play.Shows("_messegeText text=\"" + reply + "\""));
            // Cell #1 is the other player's phrase, the second log entry, and clicking it copies
            // its text into the input field.
            Play.Click("SanGongChatCellText#1.OnCellClick");
            Assert.Contains("input=\"" + reply + "\"", Play.Line("_chatUI/*_inputField"));
            Play.Click("SanGongChatUI.OnCloseClick");

            // Voice is press and hold: Down shows the talk panel, and Up hides it and sends the
            // message.
            Play.Click("SanGongBattleUI.OnVoiceDown");
            Play.AssertVisible("_sanGongBattleUI/*_talkUI");
            // The recording's length is wall-clock time.
            Thread.Sleep(1100);
            // Holding for over a second makes the length at least four digits of milliseconds, as
            // the pattern below requires.
            Play.Click("SanGongBattleUI.OnVoiceUp");
            Play.AssertHidden("_sanGongBattleUI/*_talkUI");
            string voice = wire.Next<WordSendResponse>(PlatformCmd.CMD_WORD_SEND_PUSH).word;
            Assert.Matches("^voice_time:[1-9][0-9]{3,}#http", voice);
            Play.Click("SanGongBattleUI.OnChatClick");
            // The first 11 characters are "voice_time:", so the milliseconds run from index 11 up
            // to '#'. For example, "voice_time:1104#http…" gives 1104 ms, which integer division
            // shows as 1".
            uint seconds = uint.Parse(voice.Substring(11, voice.IndexOf('#') - 11)) / 1000;
            Play.Until(() => Play.Text("_chatUI/*_templateVoiceSelfCell(Clone)/*_timeText") == seconds + "\"", "the voice message in the chat log");
        }

        /// <summary>
        /// J19 faces both ways, J20 a seat's info and a magic thrown at that player, J21 replaying that player's
        /// last voice message from the same panel.
        /// </summary>
        [Fact]
        public void ShowsFacesMagicAndPlayerInfo()
        {
            using var wire = Wire.Login();
            string seat = SitWith(wire);

            Play.Click("SanGongBattleUI.OnExpressionClick");
            // Expression cell #1 sends face2, and the seat's face zone then plays sprites named
            // face2_….
            Play.Click("SanGongExpressionCell#1.OnButtonClick");
            Assert.Equal("face2", wire.Next<ExpressionSendResponse>(PlatformCmd.CMD_EXPRESSION_SEND_PUSH).expression);
            Play.Until(() => Play.Sprite(Mine + "*_faceZone/*")?.StartsWith("face2_") == true, "my face animating");
            wire.Send(PlatformCmd.CMD_EXPRESSION_SEND_REQ, new ExpressionSendRequest { expression = "face3" });
            Play.Until(() => Play.Sprite(seat + "*_faceZone/*")?.StartsWith("face3_") == true, "the other player's face animating");

            // Player panel #1 is the other seat, and its info shows Wire's name, id and loopback
            // address.
            Play.Click("SanGongPlayerUI#1.OnInfoClick");
            Assert.Equal(wire.Name, Play.Text("_sanGongPlayerInfoUI/*_name"));
            Assert.Equal(wire.Id.ToString(), Play.Text("_sanGongPlayerInfoUI/*_id"));
            Assert.Equal("127.0.0.1", Play.Text("_sanGongPlayerInfoUI/*_ip"));
            Play.Click("SanGongMagicCell#0.OnButtonClick");
            // Magic goes through the expression command as magic1, followed by a colon and the
            // target's id.
            Assert.Equal("magic1:" + wire.Id, wire.Next<ExpressionSendResponse>(PlatformCmd.CMD_EXPRESSION_SEND_PUSH).expression);
            Play.Until(() => Play.Sprite("_magicEmitter/*")?.StartsWith("magic1_") == true, "the magic flying");

            string url = "http://127.0.0.1/voice/" + wire.Id + ".amr";
            // A 1500 ms voice message from the other player makes its seat's talk frame show and
            // then hide once playback ends.
            wire.Send(PlatformCmd.CMD_WORD_SEND_REQ, new WordSendRequest { word = "voice_time:1500#" + url });
            Play.Until(() => Play.Visible(seat + "*_talkFrame"), "the other player talking");
            Play.Until(() => !Play.Visible(seat + "*_talkFrame"), "the other player's message over");
            // The info panel's voice button replays that last message: the panel closes and the
            // talk frame shows again.
            Play.Click("SanGongPlayerUI#1.OnInfoClick");
            Play.Click("SanGongPlayerInfoUI.OnVoiceClick");
            Play.AssertHidden("_sanGongPlayerInfoUI");
            Play.AssertVisible(seat + "*_talkFrame");
            // The play line for this URL appears twice in the log, once on arrival and once for
            // the replay.
            Assert.Equal(2, Regex.Matches(Play.Log(), Regex.Escape("[YunVa] play nothing (" + url + ")")).Count);
        }

        /// <summary>
        /// J22: before the first round the menu asks first; in round 1 a vote from the same-IP dialog that the
        /// other player refuses, one from the menu that the sponsor cancels, one from the other player that the
        /// local player agrees to, which closes the room.
        /// </summary>
        [Fact]
        public void VotesOnDisbandingTheRoom()
        {
            using var wire = Wire.Login();
            SitWith(wire);
            // The local name as its seat shows it, needed for the texts that quote the sponsor.
            string me = Play.Text(Mine + "*_nameText");

            // Before the first round, disbanding from the menu asks for confirmation, and
            // cancelling leaves the room ready for the start below.
            Play.Click("SanGongBattleUI.OnShowMenuClick");
            Play.Click("SanGongMenuUI.OnOptDisbandRoomClick");
            Assert.Equal("你确定要解散房间吗？", Play.Text("_alertUI/*_contentText"));
            Play.Click("AlertUI.OnButtonCancelClick");

            Play.Click("SanGongBattleUI.OnButtonStart");
            wire.Next<SanGongBattleStartResponse>(SanGongGameCmd.CMD_BATTLE_START_PUSH);
            Play.Until(() => Play.Visible("_sanGongSameIPUI"), "the same-IP warning");
            // Disbanding from the same-IP dialog makes the local player the sponsor, so the panel
            // shows the cancel node rather than the choice buttons.
            Play.Click("SanGongSameIPUI.OnButtonDisband");
            Play.Until(() => Play.Visible("_disbandUI/*_cancelNode"), "the vote, as its sponsor");
            Assert.Equal("玩家【" + me + "】申请解散房间（超过2分钟未做选择，则默认同意）", Play.Text("_disbandUI/*_content"));
            Assert.Equal(me, wire.Next<RoomDissolveResponse>(PlatformCmd.CMD_ROOM_DISSOLVE_PUSH).sponsorName);
            // Wire's refusal ends the vote: the panel hides and an alert names the player who
            // refused.
            wire.Send(PlatformCmd.CMD_ROOM_DISSOLVE_REJECT_REQ, new RoomDissolveRejectRequest());
            Play.Until(() => Play.Text("_alertUI/*_contentText") == "由于玩家【" + wire.Name + "】拒绝，房间解散失败，游戏继续", "the refusal");
            Play.AssertHidden("_disbandUI");
            Play.Click("AlertUI.OnButtonOkClick");

            Play.Click("SanGongBattleUI.OnShowMenuClick");
            // Once a round has started, the menu's disband option opens the vote directly, without
            // the earlier confirmation.
            Play.AssertVisible("_sanGongMenuUi/*_optDisbandObj");
            Play.Click("SanGongMenuUI.OnOptDisbandRoomClick");
            Play.Until(() => Play.Visible("_disbandUI/*_cancelNode"), "the second vote");
            // Cancelling as sponsor shows the cancel alert locally and reaches Wire as a cancel
            // push.
            Play.Click("DisbandUI.OnButtonCancelClick");
            Play.Until(() => Play.Text("_alertUI/*_contentText") == "玩家【" + me + "】取消了房间解散，游戏继续", "the cancel");
            wire.Next<CancelDissolveRoomResponse>(PlatformCmd.CMD_ROOM_CANCEL_DISSOLVE_PUSH);
            Play.Click("AlertUI.OnButtonOkClick");

            // Wire now sponsors, so the local panel shows the choice node.
            wire.Send(PlatformCmd.CMD_ROOM_DISSOLVE_REQ, new RoomDissolveRequest());
            Play.Until(() => Play.Visible("_disbandUI/*_chooseNode"), "the other player's vote");
            Assert.Equal("玩家【" + wire.Name + "】申请解散房间，请问是否同意？（超过2分钟默认同意）", Play.Text("_disbandUI/*_content"));
            Play.Click("DisbandUI.OnButtonAgreeClick");
            // The agree push lists exactly one agreeing player, the local one. With that agreement
            // the room closes and the client returns to the lobby with a toast naming the sponsor.
            Assert.Equal(me, wire.Next<RoomDissolveAgreeResponse>(PlatformCmd.CMD_ROOM_DISSOLVE_AGREE_PUSH).otherAgreePlayer.Single().playerName);
            Play.Until(() => Play.Visible("_homeController"), "the lobby after the vote");
            Assert.Equal("【" + wire.Name + "】解散了房间", Play.Text("_topToastUI/*_toastMsg"));
        }

        /// <summary>
        /// J24: the menu's rules, and its settings: sound and dialect kept, and logout without a question.
        /// </summary>
        [Fact]
        public void ShowsRulesAndSettingsFromTheMenu()
        {
            Play.Login();
            Play.CreateRoom();
            Play.Click("SanGongBattleUI.OnShowMenuClick");
            Play.Click("SanGongMenuUI.OnShowRuleClick");
            // The room's default game shows the SanGong rules, with the MuShi rules hidden.
            Play.AssertVisible("_sanGongMenuUi/*_ruleObj");
            Play.AssertHidden("_sanGongMenuUi/*_mushiRuleObj");
            Play.Click("SanGongMenuUI.OnMenuButtonClick");
            Play.AssertHidden("_sanGongMenuUi/*_ruleObj");

            Play.Click("SanGongBattleUI.OnShowMenuClick");
            Play.Click("SanGongMenuUI.OnShowSettingClick");
            Play.AssertVisible("_optionsUI/*_soundOnBtn");
            // Sound off and dialect 2 are set, and the panel is then closed and reopened to check
            // they were kept: sound shows as off and toggle 2 ends with "on".
            Play.Click("OptionsUI.OnButtonSound False");
            Play.Click("OptionsUI.OnLanguageChange 2");
            Play.Click("OptionsUI.OnCloseClick");
            Play.AssertHidden("_optionsUI");
            Play.Click("SanGongBattleUI.OnShowMenuClick");
            Play.Click("SanGongMenuUI.OnShowSettingClick");
            Play.AssertVisible("_optionsUI/*_soundOffBtn");
            Play.AssertHidden("_optionsUI/*_soundOnBtn");
            Assert.EndsWith(" on", Play.Line("_optionsUI/*_languageToggles[2]").TrimEnd());

            // Logout goes straight to the login screen: no alert is shown and the battle screen is
            // gone.
            Play.Click("OptionsUI.OnButtonLogout");
            Play.AssertVisible("_loginUI");
            Play.AssertHidden("_alertUI");
            Play.AssertHidden("_sanGongBattleUI");
        }
    }
}
