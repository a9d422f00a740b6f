using VelbeRo.Protobuf;
using Xunit;

namespace SanGong.Tests.Jobs
{
    /// <summary>
    /// Jobs J26-J29 of jobs.md §2a: the lobby's mail, announcements and My tabs, and sharing the app.
    /// </summary>
    public class LobbyTests
    {
        /// <summary>
        /// J26 the mail list, rebuilt by a second reply; J27 the announcements: the picture loaded, its page
        /// opened in the web view and closed again, by its button and by the Back key.
        /// </summary>
        [Fact]
        public void ShowsMailAndAnnouncements()
        {
            Play.Login();
            Play.Click("SanGongTabController.OnMailClick");
            Play.Until(() => Play.Visible("_mailController/*_templateCell(Clone)"), "the mail");
            Assert.Equal("欢迎", Play.Text("_mailController/*_templateCell(Clone)/*_titleLbl"));
            Assert.StartsWith("欢迎来到三公", Play.Text("_mailController/*_templateCell(Clone)/*_contentLbl"));
            var reply = new MailGetResponse();
            reply.mailItem.Add(new MailItem { mailId = 2, title = "通知", content = "维护", sendTime = "2026-12-14 09:05" });
            UnityEngine.Object.FindObjectOfType<SanGongMailUI>().OnPlatformSocketData(821, reply);
            Play.Frame();
            Assert.Single(Play.Screen().Split('\n'), l => l.EndsWith("_mailController/_contentObj/_templateCell(Clone)/_titleLbl text=\"通知\""));
            Assert.DoesNotContain("欢迎", Play.Screen());

            Play.Click("SanGongTabController.OnAnnouncementClick");
            Play.Until(() => Play.Sprite("_announcementController/*_templateCell(Clone)/*_image") != null, "the announcement's picture");
            Play.Click("SanGongAnnouncementCell.OnSelectedClick");
            Play.AssertVisible("_announcementController/*_webObj");
            Assert.Contains("[WebView] load http://127.0.0.1:7700/announcement/1.html", Play.Log());
            Play.Click("SanGongAnnouncementUI.OnWebViewCloseClick");
            Play.AssertHidden("_announcementController/*_webObj");

            Play.Click("SanGongAnnouncementCell.OnSelectedClick");
            int before = Play.Log().Length;
            Play.Key("Escape");
            Play.AssertHidden("_announcementController/*_webObj");
            Assert.Contains("[WebView] visible False", Play.Log().Substring(before));
            Play.Click("AlertUI.OnButtonCancelClick");
        }

        /// <summary>
        /// J28 the My tab: who I am, the agent's text behind the treasure, sound and dialect, about; J29 sharing
        /// the app to a WeChat chat and to the moments.
        /// </summary>
        [Fact]
        public void ShowsMyInfoOptionsAndShares()
        {
            Play.Login(checkStatus: true);
            Play.Click("SanGongTabController.OnMyClick");
            Assert.StartsWith("玩家", Play.Text("_myController/*_nameText"));
            Assert.Matches("^ID:[0-9]+$", Play.Text("_myController/*_idText"));
            Assert.Equal("50", Play.Text("_myController/*_diamondText"));
            Play.Until(() => Play.Sprite("_myController/*_avatarImage") != null, "my avatar");
            Play.Click("SanGongMyUI.OnTreasureClick");
            Assert.Contains("代理", Play.Text("_alertUI/*_contentText"));
            Play.Click("AlertUI.OnButtonOkClick");

            Play.Click("SanGongMyUI.OnButtonSound False");
            Play.AssertVisible("_myController/*_soundOffBtn");
            Play.AssertHidden("_myController/*_soundOnBtn");
            Play.Click("SanGongMyUI.OnLanguageChange 1");
            Play.Click("SanGongTabController.OnHomeClick");
            Play.Click("SanGongTabController.OnMyClick");
            Assert.EndsWith(" on", Play.Line("_myController/*_languageToggles[1]").TrimEnd());
            Assert.EndsWith(" off", Play.Line("_myController/*_languageToggles[0]").TrimEnd());
            Play.Click("SanGongMyUI.OnAboutClick");
            Assert.StartsWith("JQK三公", Play.Text("_aboutUI/*_contentText"));

            Play.Click("SanGongMyUI.OnShareClick");
            Play.AssertVisible("_myController/*_shardUI");
            Play.Click("ShareUI.OnButtonWeChat");
            Play.Click("ShareUI.OnButtonCircle");
            string share = "(android.app.Activity, \"JQK木虱\", "
                + "\"全民健身，趣味棋牌。推崇趣味竞技，提倡创新、协调、绿色、开放、共享。\", \"http://share.example/\")";
            Assert.Contains("com.syrevio.sg.WeixinUtil.sendSessionReq" + share, Play.Log());
            Assert.Contains("com.syrevio.sg.WeixinUtil.sendTimelineReq" + share, Play.Log());
        }
    }
}
