using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using VelbeRo.Protobuf;
using Xunit;

namespace SanGong.Tests.Jobs
{
    /// <summary>
    /// Jobs J31 and J32 of jobs.md §2a: back to the table after the game link drops or the app restarts, and the
    /// heartbeat. The game link runs through a Relay.
    /// </summary>
    public class LinkTests
    {
        /// <summary>
        /// J31: the game link drops during the game: the game reconnects by itself and rejoins (the other player
        /// sees it offline, then online); after a restart the login leads straight back to the table.
        /// </summary>
        [Fact]
        public void ReturnsToTheTableAfterALostLinkAndARestart()
        {
            using var wire = Wire.Login();
            using var relay = new Relay();
            Play.Login();
            uint room = Play.CreateRoom();
            wire.Join(room);
            Play.Until(() => Play.Seat(wire.Name) != null, "the other player's seat");

            relay.Cut();
            wire.Next<PlayerStatusResponse>(PlatformCmd.CMD_PLAYER_STATUS_PUSH, m => m.currentStatus == PlayerStatus.Offline);
            wire.Next<PlayerStatusResponse>(PlatformCmd.CMD_PLAYER_STATUS_PUSH, m => m.currentStatus == PlayerStatus.Online);
            Play.Until(() => Play.Text("_roomIdText") == "房间号：" + room && Play.Seat(wire.Name) != null
                && !Play.Visible("_waitingUI"), "the table again");

            Play.Start(false, Play.Device, Play.Data);
            Play.Until(() => Play.Visible("_normalLoginButton"), "the login screen");
            Play.Click("LoginUI.OnButtonWechatLogin");
            Play.Until(() => Play.Text("_roomIdText") == "房间号：" + room, "the table after the restart");
            Play.Until(() => Play.Seat(wire.Name) != null, "the other player's seat after the restart");
            wire.Next<PlayerStatusResponse>(PlatformCmd.CMD_PLAYER_STATUS_PUSH, m => m.currentStatus == PlayerStatus.Online);
        }

        /// <summary>
        /// J31 and J32: a heartbeat that stops coming drops the link as a lost one does: the lobby connects to the
        /// login server again, and at the table the game link comes back and rejoins.
        /// </summary>
        [Fact]
        public void ReconnectsWhenTheHeartbeatStops()
        {
            using var wire = Wire.Login();
            Play.Login();
            LastBeatLongAgo("_lastPlatformBeatTime");
            Play.Until(() => !SocketService.Instance.IsPlatformServerConnected(), "the login link dropped");
            Play.Until(() => Regex.Matches(Play.Log(), "\\[DataEye\\] login ").Count == 2, "the login again");

            uint room = Play.CreateRoom();
            wire.Join(room);
            Play.Until(() => Play.Seat(wire.Name) != null, "the other player's seat");
            LastBeatLongAgo("_lastGameBeatTime");
            wire.Next<PlayerStatusResponse>(PlatformCmd.CMD_PLAYER_STATUS_PUSH, m => m.currentStatus == PlayerStatus.Offline);
            wire.Next<PlayerStatusResponse>(PlatformCmd.CMD_PLAYER_STATUS_PUSH, m => m.currentStatus == PlayerStatus.Online);
            Play.Until(() => Play.Text("_roomIdText") == "房间号：" + room && !Play.Visible("_waitingUI"), "the table again");
        }

        /// <summary>
        /// The last heartbeat on that link came longer ago than the game waits for the next (20 s).
        /// </summary>
        private static void LastBeatLongAgo(string field)
        {
            typeof(SocketService).GetField(field, BindingFlags.Instance | BindingFlags.NonPublic)
                .SetValue(SocketService.Instance, TimeUtility.GetCurrentTimestamp() - 30);
        }

        /// <summary>
        /// J32: the game answers the server's heartbeat (main 0 / sub 1) with a header-only main 0 / sub 1.
        /// </summary>
        [Fact]
        public void AnswersTheHeartbeat()
        {
            using var relay = new Relay();
            Play.Login();
            Play.CreateRoom();
            int before = relay.Sent.Count;
            relay.Beat();
            Play.Until(() => relay.Sent.Skip(before).Any(h => h.cmdCommand.wMainCmdID == 0), "the heartbeat's answer");
            var answer = relay.Sent.Skip(before).First(h => h.cmdCommand.wMainCmdID == 0);
            Assert.Equal(1, answer.cmdCommand.wSubCmdID);
            Assert.Equal(8, answer.cmdInfo.wPacketSize);
        }
    }
}
