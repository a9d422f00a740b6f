using Xunit;

namespace SanGong.Tests.Jobs
{
    /// <summary>
    /// Jobs J1-J5, J30 and J33 of jobs.md §2a: start-up, version check, logins, logout and quitting.
    /// </summary>
    public class LoginTests
    {
        private static string MyId()
        {
            Play.Click("SanGongTabController.OnMyClick");
            return Play.Text("_myController/*_idText");
        }

        /// <summary>
        /// J1 start-up, J2 version check (device mode), J3 device login with the agreement tick, J5 bootstrap up to
        /// the lobby, J6 lobby without the diamond features.
        /// </summary>
        [Fact]
        public void StartsUpChecksTheVersionAndLogsInWithTheDevice()
        {
            Play.Start();
            Play.Until(() => Play.Text("LoadingUI/_progressText") == "50%", "the loading scene counting up");
            Play.Until(() => Play.Visible("_normalLoginButton"), "the login screen after the version check");
            Play.AssertHidden("_weChatLoginButton");

            Play.Click("LoginUI.OnButtonAgree");
            Play.AssertHidden("_loginUI/*_yesIcon");
            Play.Click("LoginUI.OnButtonWechatLogin");
            Assert.Equal("请确认并同意用户协议！", Play.Text("_alertUI/*_contentText"));
            Play.Click("AlertUI.OnButtonOkClick");
            Play.Click("LoginUI.OnLookProtocol");
            Assert.StartsWith("用户协议", Play.Text("_noticeUI/*_contentText"));
            Play.Click("NoticeUI.OnButtonCloseClick");
            Play.Click("LoginUI.OnButtonAgree");
            Play.AssertVisible("_loginUI/*_yesIcon");

            Play.Click("LoginUI.OnButtonWechatLogin");
            Play.Until(() => Play.Visible("_homeController"), "the lobby");
            Play.Frame();
            Play.AssertHidden("_loginUI");
            Play.AssertHidden("_waitingUI");
            Play.AssertHidden("_homeController/*_diamondObj");
            Play.AssertHidden("_homeController/*_betaObj");
            Play.Click("SanGongHomeUI.OnAddDiamondClick");
            Play.AssertHidden("_alertUI");
            Assert.Equal("ID:" + Play.MyId, MyId());
        }

        /// <summary>
        /// J4: with checkStatus the WeChat button logs in with the SDK's code; the next start logs in silently
        /// with the stored uid and refresh token.
        /// </summary>
        [Fact]
        public void LogsInWithWeChatAndSilentlyOnTheNextStart()
        {
            Play.Start(checkStatus: true);
            Play.Until(() => Play.Visible("_weChatLoginButton"), "the WeChat login button");
            Play.AssertHidden("_normalLoginButton");
            Play.Click("LoginUI.OnButtonWechatLogin");
            Play.Until(() => Play.Visible("_homeController"), "the lobby");
            string id = MyId();
            Assert.StartsWith("ID:1", id);
            Assert.NotEqual("ID:" + Play.MyId, id);

            Play.Start(true, Play.Device, Play.Data);
            Play.Until(() => Play.Visible("_homeController"), "the lobby without a click");
            Assert.Equal(id, MyId());
        }

        /// <summary>
        /// J30: logout from the My tab asks first, returns to the login screen and forgets the stored login, so
        /// the next start does not log in by itself; logging in again works.
        /// </summary>
        [Fact]
        public void LogsOutAndForgetsTheStoredLogin()
        {
            Play.Login(checkStatus: true);
            Play.Click("SanGongTabController.OnMyClick");
            Play.Click("SanGongMyUI.OnLogoutClick");
            Assert.Equal("你确认要退出当前账号吗？", Play.Text("_alertUI/*_contentText"));
            Play.Click("AlertUI.OnButtonOkClick");
            Play.AssertVisible("_loginUI/*_weChatLoginButton");
            Play.AssertHidden("_myController");

            Play.Click("LoginUI.OnButtonWechatLogin");
            Play.Until(() => Play.Visible("_homeController"), "the lobby after logging in again");

            MyId();
            Play.Click("SanGongMyUI.OnLogoutClick");
            Play.Click("AlertUI.OnButtonOkClick");
            Play.Start(true, Play.Device, Play.Data);
            Play.Until(() => Play.Visible("_weChatLoginButton"), "the login screen");
            Play.Wait(1);
            Play.AssertVisible("_loginUI/*_weChatLoginButton");
            Play.AssertHidden("_homeController");
        }

        /// <summary>
        /// J33: the Back key asks "是否退出游戏？"; cancel keeps the game, OK quits.
        /// </summary>
        [Fact]
        public void BackKeyAsksThenQuits()
        {
            Play.Start();
            Play.Until(() => Play.Visible("_normalLoginButton"), "the login screen");
            Play.Key("Escape");
            Assert.Equal("是否退出游戏？", Play.Text("_alertUI/*_contentText"));
            Play.Click("AlertUI.OnButtonCancelClick");
            Play.AssertHidden("_alertUI");
            Play.Key("Escape");
            Play.Click("AlertUI.OnButtonOkClick");
            Assert.Equal(1, Play.Quits);
        }
    }
}
