using SanGongGame;
using Xunit;

namespace SanGong.Tests
{
    /// <summary>
    /// SanGongConfig's rules that the table's names and voice lines rest on.
    /// </summary>
    public class ConfigTests
    {
        /// <summary>
        /// A MuShi pass says "过" below SanTiao; from SanTiao up it is a reveal, or the banker's call to compare
        /// all hands. The voice line follows the same rule from the chosen dialect's folder.
        /// </summary>
        [Fact]
        public void MuShiPassTurnsIntoARevealFromSanTiaoUp()
        {
            enLanguageType language = SanGongConfig.EnLanguage;
            try
            {
                SanGongConfig.EnLanguage = enLanguageType.JieYang;
                Assert.Equal("过", SanGongConfig.GetMuShiOperatorName(enMuShiOperator.PASS, PbMuShiRuleType.ShunZi, true));
                Assert.Equal("sangong/jieyang/A025.guo", SanGongConfig.GetMuShiOperatorSound(enMuShiOperator.PASS, PbMuShiRuleType.ShunZi, true));
                Assert.Equal("开牌", SanGongConfig.GetMuShiOperatorName(enMuShiOperator.PASS, PbMuShiRuleType.SanTiao, false));
                Assert.Equal("sangong/jieyang/A026.kaipai", SanGongConfig.GetMuShiOperatorSound(enMuShiOperator.PASS, PbMuShiRuleType.SanTiao, false));
                Assert.Equal("全部比牌", SanGongConfig.GetMuShiOperatorName(enMuShiOperator.PASS, PbMuShiRuleType.WuDi, true));
                Assert.Equal("sangong/jieyang/A027.bipai", SanGongConfig.GetMuShiOperatorSound(enMuShiOperator.PASS, PbMuShiRuleType.WuDi, true));
                // A draw is a draw whatever the hand.
                Assert.Equal("补牌", SanGongConfig.GetMuShiOperatorName(enMuShiOperator.BU_PAI, PbMuShiRuleType.WuDi, true));
                Assert.Equal("sangong/jieyang/A022.bupai", SanGongConfig.GetMuShiOperatorSound(enMuShiOperator.BU_PAI, PbMuShiRuleType.WuDi, true));
                // The hand's own voice line, SanTiao's as every other, is a resource path without extension.
                Assert.Equal("sangong/jieyang/A016.santiao", SanGongConfig.GetMuShiRuleSoundName(PbMuShiRuleType.SanTiao));
            }
            finally
            {
                SanGongConfig.EnLanguage = language;
            }
        }

        /// <summary>
        /// A hand's name is the rule name followed by "/decoration", or nothing when the hand has none.
        /// </summary>
        [Fact]
        public void DecorationIsAppendedAfterASlashOrLeftOut()
        {
            Assert.Equal("9点/对子", SanGongConfig.GetMuShiRuleName(PbMuShiRuleType.Point9) + SanGongConfig.GetMuShiDecorateName(PbMuShiRuleDecorate.DUI_ZI));
            Assert.Equal("三条", SanGongConfig.GetMuShiRuleName(PbMuShiRuleType.SanTiao) + SanGongConfig.GetMuShiDecorateName(PbMuShiRuleDecorate.NONE_DECORATE));
        }
    }
}
