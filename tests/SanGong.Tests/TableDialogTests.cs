using System;
using Model;
using UnityEngine;
using UnityEngine.UI;
using VelbeRo.Protobuf;
using Xunit;
using static SanGong.Tests.Parts;

namespace SanGong.Tests
{
    /// <summary>
    /// The rules of the table's dialogs: the disband vote and the same-IP warning.
    /// </summary>
    public class TableDialogTests : IDisposable
    {
        public TableDialogTests()
        {
            EngineDriver.Reset();
            GlobalData.myModel = new PlayerModel { PlayerId = 1, PlayerName = "A" };
        }

        public void Dispose()
        {
            EngineDriver.Reset();
        }

        /// <summary>
        /// Another player's vote: the agree list reads "C同意，A同意", the countdown runs down in whole seconds,
        /// and the choice buttons go away only once the local player is among those who agreed.
        /// </summary>
        [Fact]
        public void DisbandVoteListsWhoAgreedAndHidesTheChoiceOnceIAgree()
        {
            var disband = Build<DisbandUI>();
            var choose = Field<GameObject>(disband, "_chooseNode");
            var cancel = Field<GameObject>(disband, "_cancelNode");
            disband.Open(120, 2, "B");
            Assert.True(choose.activeSelf);
            Assert.False(cancel.activeSelf);
            EngineDriver.RunFrame(1.5f);
            Assert.Equal("118", Field<Text>(disband, "_leftTime").text);

            disband.OnDisbandAgree(2, new[] { new PlayerIdNamePair { playerId = 3, playerName = "C" } });
            Assert.Equal("C同意", Field<Text>(disband, "_agreeLbl").text);
            Assert.True(choose.activeSelf);

            disband.OnDisbandAgree(2, new[]
            {
                new PlayerIdNamePair { playerId = 3, playerName = "C" },
                new PlayerIdNamePair { playerId = 1, playerName = "A" },
            });
            Assert.Equal("C同意，A同意", Field<Text>(disband, "_agreeLbl").text);
            Assert.False(choose.activeSelf);
            Assert.False(cancel.activeSelf);
        }

        /// <summary>
        /// The warning names only the players who share an IP with someone, and does not open when no one does.
        /// </summary>
        [Fact]
        public void SameIPWarningNamesOnlyThePlayersSharingAnIP()
        {
            var sameIP = Build<SanGongSameIPUI>();
            sameIP.Close();
            sameIP.Open(new[]
            {
                new PlayerModel { PlayerId = 1, PlayerName = "A", Ip = "10.0.0.1" },
                new PlayerModel { PlayerId = 2, PlayerName = "B", Ip = "10.0.0.2" },
                new PlayerModel { PlayerId = 3, PlayerName = "C", Ip = "10.0.0.1" },
                new PlayerModel { PlayerId = 4, PlayerName = "D", Ip = "10.0.0.4" },
            });
            Assert.True(sameIP.IsOpen());
            Assert.Equal("玩家：A，C为同一IP地址", Field<Text>(sameIP, "_contentText").text);

            sameIP.Close();
            sameIP.Open(new[]
            {
                new PlayerModel { PlayerId = 1, PlayerName = "A", Ip = "10.0.0.1" },
                new PlayerModel { PlayerId = 2, PlayerName = "B", Ip = "10.0.0.2" },
            });
            Assert.False(sameIP.IsOpen());
        }
    }
}
