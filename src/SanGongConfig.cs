/*
 * Holds the game's fixed settings, the current table options in static fields, and lookup tables
 * that turn rule, multiple, operation and chat keys into display text or sound resource paths.
 * Most sound getters put the file name under the folder for the current language, which Init
 * restores from PlayerPrefs and EnLanguage can change at run time. Getters return null for a key
 * they do not know, except GetMuShiDecorateName, which returns an empty string. GetWordText and
 * GetWordSound choose between the SanGong and MuShi chat tables by game type.
 */
using UnityEngine;
using System.Collections.Generic;
using DG.Tweening;
using ProtoBuf;
using VelbeRo.Protobuf;
using System;
using UnityEngine.UI;
using UnityEngine.EventSystems;

public static class SanGongConfig
{
    public const string GAME_NAME = "JQK木虱";
    public const string SANGONG_NAME = "JQK三公";
    public const string MUSHI_NAME = "JQK木虱";
    public const int SANGONG_CARDS_NUM = 3;
    public const int SANGONG_PLAYER_MAX_NUM = 9;
    public const string SANGONG_GAME_TYPE = "SangGongGameType";
    public const string SANGONG_ROUND = "SanGongRound";
    public const string SANGONG_RULE = "SanGongRule";
    public const string SANGONG_MULTIPLE = "SanGongMultiple";

    public const string MUSHI_ROUND = "MuShiRound";
    public const string MUSHI_RULE = "MuShiRule";
    public const string MUSHI_MULTIPLE = "MuShiMultiple";
    public const string MUSHI_KING_NUM = "MuShiKingNum";

    /// <summary>
    /// PlayerPrefs key under which Init looks for the saved language as an int.
    /// </summary>
    public const string SANGONG_LANGUAGE = "SanGongLanguage";

    public const string GAME_URL = "http://portal.example/";
    public const string INVITE_CONTENT = "全民健身，趣味棋牌。推崇趣味竞技，提倡创新、协调、绿色、开放、共享。";


    //开牌动画时间
    public const float TIME_4_YING_ANIMATE = 1.0f;
    //下注筹码动画。
    public const float TIME_4_CHIP_LAUNCH = 0.5f;
    public const float TIME_4_CHAT_LAUNCH = 2.0f;
    public const float TIME_4_MAGIC_LAUNCH = 0.5f;

    //---声音常量
    //牛冷牛暖音效
    public const string AUDIO_4_COOLDOWN = "sangong/sangong_cooldown";
    public const string AUDIO_4_COOLDOWN2 = "sangong/sangong_cooldown2";
    //赢音效
    public const string AUDIO_4_YING = "sangong/sangong_ying";
    //庄下注延时音效
    public const string AUDIO_4_DELAY = "sangong/sangong_delay";
    //庄发牌音效
    public const string AUDIO_4_DEALHAND = "sangong/sangong_dealhand";
    //筹码下注
    public const string AUDIO_4_CHIP_MOVE = "sangong/sangong_chipmove";
    //亮牌音效
    public const string AUDIO_4_SHOW_CARD = "sangong/sangong_showcard";

    /// <summary>
    /// These defaults apply until the properties below are set; SanGong and MuShi keep separate
    /// playing method and multiple values.
    /// </summary>
    private static SanGongGame.enGameType _gameType = SanGongGame.enGameType.SANGONG_TYPE;
    private static SanGongGame.enPlayingMethod _sanGongPlayingMethod = SanGongGame.enPlayingMethod.BA_WANG;
    private static SanGongGame.enMultiple _sanGongMultiple = SanGongGame.enMultiple.ONE;
    private static SanGongGame.enPlayingMethod _muShiPlayingMethod = SanGongGame.enPlayingMethod.BA_WANG;
    private static SanGongGame.enMultiple _muShiMultiple = SanGongGame.enMultiple.ONE;
    private static SanGongGame.enMuShiGhost _muShiGhost = SanGongGame.enMuShiGhost.TWO_GHOST;
    private static enLanguageType _enLanguage = enLanguageType.PuTong;

    /// <summary>
    /// One name table serves both the SanGong and the MuShi playing method.
    /// </summary>
    private static Dictionary<SanGongGame.enPlayingMethod, string> _playingMethodNames = new Dictionary<SanGongGame.enPlayingMethod, string>() {
        {SanGongGame.enPlayingMethod.BA_WANG,"房主霸王庄"},
        {SanGongGame.enPlayingMethod.SANGONG_POINT9,"9点上庄"},
        {SanGongGame.enPlayingMethod.TIAN_GONG,"天公上庄"},
        {SanGongGame.enPlayingMethod.MUSHI_FISH,"木虱鱼"}
    };

    /// <summary>
    /// Covers only ONE, THREE and FIVE, so any other multiple gives null from GetSanGongTimesName.
    /// </summary>
    private static Dictionary<SanGongGame.enMultiple, string> _timesName = new Dictionary<SanGongGame.enMultiple, string>() {
        {SanGongGame.enMultiple.ONE,"1倍"},
        {SanGongGame.enMultiple.THREE,"3倍"},
        {SanGongGame.enMultiple.FIVE,"5倍"}
    };

    /// <summary>
    /// Read by GetSanGongRuleName; a rule type not listed here gives null.
    /// </summary>
    private static Dictionary<SanGongGame.PbSanGongRuleType, string> _ruleNames = new Dictionary<SanGongGame.PbSanGongRuleType, string>() {
        {SanGongGame.PbSanGongRuleType.enPoint0,"0点"},
        {SanGongGame.PbSanGongRuleType.enPoint1,"1点"},
        {SanGongGame.PbSanGongRuleType.enPoint2,"2点"},
        {SanGongGame.PbSanGongRuleType.enPoint3,"3点"},
        {SanGongGame.PbSanGongRuleType.enPoint4,"4点"},
        {SanGongGame.PbSanGongRuleType.enPoint5,"5点"},
        {SanGongGame.PbSanGongRuleType.enPoint6,"6点"},
        {SanGongGame.PbSanGongRuleType.enPoint7,"7点"},
        {SanGongGame.PbSanGongRuleType.enPoint8,"8点"},
        {SanGongGame.PbSanGongRuleType.enPoint9,"9点"},
        {SanGongGame.PbSanGongRuleType.enLittleKing,"小三公"},
        {SanGongGame.PbSanGongRuleType.enBigKing,"大三公"},
        {SanGongGame.PbSanGongRuleType.enBomb9,"爆玖"}
    };

    /// <summary>
    /// Read by GetMuShiRuleName; a rule type not listed here gives null.
    /// </summary>
    private static Dictionary<SanGongGame.PbMuShiRuleType, string> _muShiRuleNames = new Dictionary<SanGongGame.PbMuShiRuleType, string>() {
        {SanGongGame.PbMuShiRuleType.Point0,"0点"},
        {SanGongGame.PbMuShiRuleType.Point1,"1点"},
        {SanGongGame.PbMuShiRuleType.Point2,"2点"},
        {SanGongGame.PbMuShiRuleType.Point3,"3点"},
        {SanGongGame.PbMuShiRuleType.Point4,"4点"},
        {SanGongGame.PbMuShiRuleType.Point5,"5点"},
        {SanGongGame.PbMuShiRuleType.Point6,"6点"},
        {SanGongGame.PbMuShiRuleType.Point7,"7点"},
        {SanGongGame.PbMuShiRuleType.Point8,"8点"},
        {SanGongGame.PbMuShiRuleType.Point9,"9点"},
        {SanGongGame.PbMuShiRuleType.ShunZi,"顺子"},
        {SanGongGame.PbMuShiRuleType.SanTiao,"三条"},
        {SanGongGame.PbMuShiRuleType.TongHuaShun,"同花顺"},
        {SanGongGame.PbMuShiRuleType.TianGong8,"天公8"},
        {SanGongGame.PbMuShiRuleType.TianGong9,"天公9"},
        {SanGongGame.PbMuShiRuleType.WuDi,"无敌"},
    };

    /// <summary>
    /// Suffix names for a MuShi hand; GetMuShiDecorateName adds a leading slash to them.
    /// </summary>
    private static Dictionary<SanGongGame.PbMuShiRuleDecorate, string> _muShiDecorateNames = new Dictionary<SanGongGame.PbMuShiRuleDecorate, string>() {
        {SanGongGame.PbMuShiRuleDecorate.DUI_ZI,"对子"},
        {SanGongGame.PbMuShiRuleDecorate.TONG_HUA,"同花"},
    };

    /// <summary>
    /// Every getter that prefixes with this table indexes it directly, so the current language must
    /// be one of these three keys or the lookup throws KeyNotFoundException.
    /// </summary>
    private static Dictionary<enLanguageType, string> _soundFolderNames = new Dictionary<enLanguageType, string>()
        {
        {enLanguageType.PuTong,"sangong/putong/"},
            {enLanguageType.JieYang,"sangong/jieyang/"},
            {enLanguageType.ShanTou,"sangong/shantou/"},
        };

    /// <summary>
    /// Each rule maps to an array of sound names so that one can be picked at random; every array
    /// here holds a single name.
    /// </summary>
    private static Dictionary<SanGongGame.PbSanGongRuleType, string[]> _ruleSounds = new Dictionary<SanGongGame.PbSanGongRuleType, string[]>() {
        {SanGongGame.PbSanGongRuleType.enPoint0,new string[]{ "A010.wudian"} },
        {SanGongGame.PbSanGongRuleType.enPoint1,new string[]{"A001.yidian"} },
        {SanGongGame.PbSanGongRuleType.enPoint2,new string[]{"A002.liangdian"} },
        {SanGongGame.PbSanGongRuleType.enPoint3,new string[]{"A003.sandian"} },
        {SanGongGame.PbSanGongRuleType.enPoint4,new string[]{"A004.sidian"} },
        {SanGongGame.PbSanGongRuleType.enPoint5,new string[]{ "A005.wudian" }},
        {SanGongGame.PbSanGongRuleType.enPoint6,new string[]{"A006.liudian"} },
        {SanGongGame.PbSanGongRuleType.enPoint7,new string[]{ "A007.qidian"} },
        {SanGongGame.PbSanGongRuleType.enPoint8,new string[]{ "A008.badian"} },
        {SanGongGame.PbSanGongRuleType.enPoint9,new string[]{ "A009.jiudian"} },
        {SanGongGame.PbSanGongRuleType.enLittleKing,new string[]{ "A011.sangong"} },
        {SanGongGame.PbSanGongRuleType.enBigKing,new string[]{ "A012.sanzhi"} },
        {SanGongGame.PbSanGongRuleType.enBomb9,new string[]{ "A013.sangesan"} }
      };

    /// <summary>
    /// Same layout as _ruleSounds, keyed by MuShi rule type; points 1 to 9 reuse the SanGong file
    /// names.
    /// </summary>
    private static Dictionary<SanGongGame.PbMuShiRuleType, string[]> _muShiRuleSounds = new Dictionary<SanGongGame.PbMuShiRuleType, string[]>() {
        {SanGongGame.PbMuShiRuleType.Point0,new string[]{ "A014.mushi"} },
        {SanGongGame.PbMuShiRuleType.Point1,new string[]{"A001.yidian"} },
        {SanGongGame.PbMuShiRuleType.Point2,new string[]{"A002.liangdian"} },
        {SanGongGame.PbMuShiRuleType.Point3,new string[]{"A003.sandian"} },
        {SanGongGame.PbMuShiRuleType.Point4,new string[]{"A004.sidian"} },
        {SanGongGame.PbMuShiRuleType.Point5,new string[]{ "A005.wudian" }},
        {SanGongGame.PbMuShiRuleType.Point6,new string[]{"A006.liudian"} },
        {SanGongGame.PbMuShiRuleType.Point7,new string[]{ "A007.qidian"} },
        {SanGongGame.PbMuShiRuleType.Point8,new string[]{ "A008.badian"} },
        {SanGongGame.PbMuShiRuleType.Point9,new string[]{ "A009.jiudian"} },
        {SanGongGame.PbMuShiRuleType.ShunZi,new string[]{ "A015.shunzi"} },
        {SanGongGame.PbMuShiRuleType.SanTiao,new string[]{ "A016.santiao"} },
        {SanGongGame.PbMuShiRuleType.TongHuaShun,new string[]{ "A017.tonghuashun"} },
        {SanGongGame.PbMuShiRuleType.TianGong8,new string[]{ "A018.tiangongba"} },
        {SanGongGame.PbMuShiRuleType.TianGong9,new string[]{ "A019.tiangongjiu"} },
        {SanGongGame.PbMuShiRuleType.WuDi,new string[]{ "A021.wudi"} }
      };

    /// <summary>
    /// Bet amounts 1 to 5 map to per-language sound names, e.g. SCORE_4 to A031.sifen.
    /// </summary>
    private static Dictionary<SanGongGame.enAddScoreNumber, string> _addScoreSoundNames = new Dictionary<SanGongGame.enAddScoreNumber, string>() {
        {SanGongGame.enAddScoreNumber.SCORE_1,"A028.yifen"},
        {SanGongGame.enAddScoreNumber.SCORE_2,"A029.liangfen"},
        {SanGongGame.enAddScoreNumber.SCORE_3,"A030.sanfen"},
        {SanGongGame.enAddScoreNumber.SCORE_4,"A031.sifen"},
        {SanGongGame.enAddScoreNumber.SCORE_5,"A032.wufen"},
    };

    /// <summary>
    /// Keyed by the multiple as a plain number from 1 to 10; GetTimesSound returns null outside
    /// that range.
    /// </summary>
    private static Dictionary<uint, string> _timesSounds = new Dictionary<uint, string>() {
        {1,"A033.yibei"},
        {2,"A034.liangbei"},
        {3,"A035.sanbei"},
        {4,"A036.sibei"},
        {5,"A037.wubei"},
        {6,"A038.liubei"},
        {7,"A039.qibei"},
        {8,"A040.babei"},
        {9,"A041.jiubei"},
        {10,"A042.shibei"},
    };

    /// <summary>
    /// These values are full paths and are not placed under a language folder.
    /// </summary>
    private static Dictionary<string, string> _magicSounds = new Dictionary<string, string>() {
        {"magic1","sangong/magic_shit"},
        {"magic2","sangong/magic_praise"},
        {"magic3","sangong/magic_catch"},
        {"magic4","sangong/magic_boom"},
        {"magic5","sangong/magic_kiss"},
        {"magic6","sangong/magic_fish"}
    };

    /// <summary>
    /// The SanGong and MuShi chat tables share the keys word1 to word7 and differ only at word2, in
    /// both sound and text.
    /// </summary>
    private static Dictionary<string, string> _sanGongWordSounds = new Dictionary<string, string>() {
        {"word1","A043.xianhua1"},
        {"word2","A044.xianhua2"},
        {"word3","A046.xianhua4"},
        {"word4","A047.xianhua5"},
        {"word5","A048.xianhua6"},
        {"word6","A049.xianhua7"},
        {"word7","A050.xianhua8"}
    };

    private static Dictionary<string, string> _mushiWordSounds = new Dictionary<string, string>() {
        {"word1","A043.xianhua1"},
        {"word2","A045.xianhua3"},
        {"word3","A046.xianhua4"},
        {"word4","A047.xianhua5"},
        {"word5","A048.xianhua6"},
        {"word6","A049.xianhua7"},
        {"word7","A050.xianhua8"}
    };

    private static Dictionary<string, string> _sanGongWordTexts = new Dictionary<string, string>() {
        {"word1","赶紧开出来，要等多久？"},
        {"word2","又是三公，你们小心点"},
        {"word3","你们努力一点好不好，老是我赢"},
        {"word4","真不爽，老是给你们打工"},
        {"word5","惨啊惨，输到没钱买菜了"},
        {"word6","各位老板等我一下，马上回来"},
        {"word7","拿去花，还怕没钱"}
    };

    private static Dictionary<string, string> _mushiWordTexts = new Dictionary<string, string>() {
        {"word1","赶紧开出来，要等多久？"},
        {"word2","又是天公，你们小心点"},
        {"word3","你们努力一点好不好，老是我赢"},
        {"word4","真不爽，老是给你们打工"},
        {"word5","惨啊惨，输到没钱买菜了"},
        {"word6","各位老板等我一下，马上回来"},
        {"word7","拿去花，还怕没钱"}
    };

    /// <summary>
    /// When no value was saved, the PuTong default stays; a saved int is cast straight to
    /// enLanguageType, so it must be one of the languages _soundFolderNames knows.
    /// </summary>
    public static void Init()
    {
        if (PlayerPrefs.HasKey(SANGONG_LANGUAGE))
        {
            _enLanguage = (enLanguageType)PlayerPrefs.GetInt(SANGONG_LANGUAGE);
        }
    }

    /// <summary>
    /// The settings properties are plain static get/set with no checks and no saving, so their
    /// values last only while the process runs.
    /// </summary>
    public static SanGongGame.enGameType SanGongGameType
    {
        get { return _gameType; }
        set { _gameType = value; }
    }
    public static SanGongGame.enPlayingMethod SanGongPlayingMethod
    {
        get { return _sanGongPlayingMethod; }
        set { _sanGongPlayingMethod = value; }
    }
    public static SanGongGame.enMultiple SanGongMultiple
    {
        get { return _sanGongMultiple; }
        set { _sanGongMultiple = value; }
    }

    public static SanGongGame.enPlayingMethod MuShiPlayingMethod
    {
        get { return _muShiPlayingMethod; }
        set { _muShiPlayingMethod = value; }
    }
    public static SanGongGame.enMultiple MuShiMultiple
    {
        get { return _muShiMultiple; }
        set { _muShiMultiple = value; }
    }
    public static SanGongGame.enMuShiGhost MuShiGhost
    {
        get { return _muShiGhost; }
        set { _muShiGhost = value; }
    }
    /// <summary>
    /// The setter only changes the in-memory value and does not write it to PlayerPrefs.
    /// </summary>
    public static enLanguageType EnLanguage
    {
        get { return _enLanguage; }
        set { _enLanguage = value; }
    }

    /// <summary>
    /// Dictionary lookup guarded by ContainsKey; an unlisted method gives null, so callers that
    /// show the name must handle that.
    /// </summary>
    public static string GetPlayingMethodName(SanGongGame.enPlayingMethod playingMethod)
    {
        if (_playingMethodNames.ContainsKey(playingMethod))
        {
            return _playingMethodNames[playingMethod];
        }
        return null;
    }

    /// <summary>
    /// It takes any enMultiple, so it also names the value of MuShiMultiple.
    /// </summary>
    public static string GetSanGongTimesName(SanGongGame.enMultiple multiple)
    {
        if (_timesName.ContainsKey(multiple))
        {
            return _timesName[multiple];
        }
        return null;
    }

    public static string GetSanGongRuleName(SanGongGame.PbSanGongRuleType ruleType)
    {
        if (_ruleNames.ContainsKey(ruleType))
        {
            return _ruleNames[ruleType];
        }
        return null;
    }

    public static string GetMuShiRuleName(SanGongGame.PbMuShiRuleType ruleType)
    {
        if (_muShiRuleNames.ContainsKey(ruleType))
        {
            return _muShiRuleNames[ruleType];
        }
        return null;
    }

    /// <summary>
    /// Appending the result to a rule name gives e.g. "9点" + "/对子" = "9点/对子"; an unknown decorate
    /// gives an empty string, so appending it changes nothing.
    /// </summary>
    public static string GetMuShiDecorateName(SanGongGame.PbMuShiRuleDecorate decorate)
    {
        if (_muShiDecorateNames.ContainsKey(decorate))
        {
            return "/"+ _muShiDecorateNames[decorate];
        }
        return string.Empty;
    }

    /// <summary>
    /// The path is the language folder plus the file name, e.g. enPoint3 with PuTong gives
    /// "sangong/putong/A003.sandian". Random.Next excludes its upper bound, so with the one-name
    /// arrays here the call is Next(0, 0), which returns 0 and picks the only entry.
    /// </summary>
    public static string GetRuleSoundName(SanGongGame.PbSanGongRuleType ruleType)
    {
        if (_ruleSounds.ContainsKey(ruleType))
        {
            System.Random random = new System.Random();
            int index = random.Next(0, _ruleSounds[ruleType].Length-1);
            return _soundFolderNames[_enLanguage]+ _ruleSounds[ruleType][index];
        }
        return null;
    }

    /// <summary>
    /// Works like GetRuleSoundName over _muShiRuleSounds, e.g. Point0 with JieYang gives
    /// "sangong/jieyang/A014.mushi".
    /// </summary>
    public static string GetMuShiRuleSoundName(SanGongGame.PbMuShiRuleType ruleType)
    {
        if (_muShiRuleSounds.ContainsKey(ruleType))
        {
            System.Random random = new System.Random();
            int index = random.Next(0, _muShiRuleSounds[ruleType].Length - 1);
            return _soundFolderNames[_enLanguage] + _muShiRuleSounds[ruleType][index];
        }
        return null;
    }

    /// <summary>
    /// BU_PAI has one sound, CUO_PAI picks one of two at random, PASS depends on the hand and the
    /// seat, and any other operator gives null. GetMuShiOperatorName follows the same branches, so
    /// the two need to change together.
    /// </summary>
    public static string GetMuShiOperatorSound(SanGongGame.enMuShiOperator opt, SanGongGame.PbMuShiRuleType ruleType,bool isBanker)
    {
        //补牌，搓牌，过，摊牌
        if (opt == SanGongGame.enMuShiOperator.BU_PAI)
        {
            // BU_PAI ignores ruleType and isBanker.
            return _soundFolderNames[_enLanguage] +"A022.bupai";
        }
        else if (opt == SanGongGame.enMuShiOperator.CUO_PAI)
        {
            System.Random random = new System.Random();
            // Next(0, 2) returns 0 or 1, choosing between the two cuopai files with equal chance.
            int index = random.Next(0, 2);
            if (index == 0)
            {
                return _soundFolderNames[_enLanguage] + "A023.cuopai1";
            }
            else
            {
                return _soundFolderNames[_enLanguage] + "A024.cuopai2";
            }
        }
        else if (opt == SanGongGame.enMuShiOperator.PASS)
        {
            // Compares the enum's numeric values, so every MuShi rule whose value is at least
            // SanTiao's counts; for those the banker gets bipai and other players kaipai, while
            // weaker hands get guo.
            if (ruleType >= SanGongGame.PbMuShiRuleType.SanTiao)
            {
               if(isBanker)
                {
                    return _soundFolderNames[_enLanguage] + "A027.bipai";
                }
                else
                {
                    return _soundFolderNames[_enLanguage] + "A026.kaipai";
                }
            }
            else
            {
                return _soundFolderNames[_enLanguage] + "A025.guo";
            }
        }
        return null;
    }

    /// <summary>
    /// e.g. SCORE_2 with ShanTou gives "sangong/shantou/A029.liangfen".
    /// </summary>
    public static string GetAddScoreNumberSound(SanGongGame.enAddScoreNumber addScore)
    {
        if (_addScoreSoundNames.ContainsKey(addScore))
        {
            return _soundFolderNames[_enLanguage] + _addScoreSoundNames[addScore];
        }
        return null;
    }

    /// <summary>
    /// e.g. times 3 with PuTong gives "sangong/putong/A035.sanbei"; 0 or 11 gives null.
    /// </summary>
    public static string GetTimesSound(uint times)
    {
        if (_timesSounds.ContainsKey(times))
        {
            return _soundFolderNames[_enLanguage] + _timesSounds[times];
        }
        return null;
    }

    /// <summary>
    /// No language folder is added, so e.g. "magic4" gives "sangong/magic_boom" whatever the
    /// language; keys are matched case-sensitively.
    /// </summary>
    public static string GetMagicSound(string magicKey)
    {
        if (_magicSounds.ContainsKey(magicKey))
        {
            return _magicSounds[magicKey];
        }
        return null;
    }

    /// <summary>
    /// Unlike the text getters, the word sound getters add the language folder, e.g. "word3" with
    /// PuTong gives "sangong/putong/A046.xianhua4".
    /// </summary>
    public static string GetSanGongWordSound(string key)
    {
        if (_sanGongWordSounds.ContainsKey(key))
        {
            return _soundFolderNames[_enLanguage] + _sanGongWordSounds[key];
        }
        return null;
    }

    /// <summary>
    /// e.g. "word2" gives A045.xianhua3 here and A044.xianhua2 from GetSanGongWordSound.
    /// </summary>
    public static string GetMuShiWordSound(string key)
    {
        if (_mushiWordSounds.ContainsKey(key))
        {
            return _soundFolderNames[_enLanguage] + _mushiWordSounds[key];
        }
        return null;
    }

    /// <summary>
    /// The text is the same whatever language is set.
    /// </summary>
    public static string GetSanGongWordText(string key)
    {
        if (_sanGongWordTexts.ContainsKey(key))
        {
            return _sanGongWordTexts[key];
        }
        return null;
    }

    /// <summary>
    /// Text counterpart of GetMuShiOperatorSound with the same branch order and SanTiao threshold:
    /// a banker passing with such a hand sees "全部比牌", another player sees "开牌", and a weaker hand
    /// sees "过".
    /// </summary>
    public static string GetMuShiOperatorName(SanGongGame.enMuShiOperator opt, SanGongGame.PbMuShiRuleType ruleType, bool isBanker)
    {
        if (opt == SanGongGame.enMuShiOperator.BU_PAI)
        {
            return "补牌";
        }
        else if (opt == SanGongGame.enMuShiOperator.CUO_PAI)
        {
            return "搓牌";
        }
        else if (opt == SanGongGame.enMuShiOperator.PASS)
        {
            if (ruleType >= SanGongGame.PbMuShiRuleType.SanTiao)
            {
                if (isBanker)
                {
                    return "全部比牌";
                }
                else
                {
                    return "开牌";
                }
            }
            else
            {
                return "过";
            }
        }
        return null;
    }


    public static string GetMuShiWordText(string key)
    {
        if (_mushiWordTexts.ContainsKey(key))
        {
            return _mushiWordTexts[key];
        }
        return null;
    }
    /// <summary>
    /// Any game type other than MUSHI_TYPE uses the SanGong table, so word2 gives the 三公 line there
    /// and the 天公 line for MuShi.
    /// </summary>
    public static string GetWordText(SanGongGame.enGameType gameType,string word)
    {
        if (gameType == SanGongGame.enGameType.MUSHI_TYPE)
        {
            return GetMuShiWordText(word);
        }
        else
        {
            return GetSanGongWordText(word);
        }
    }

    /// <summary>
    /// Same dispatch as GetWordText; the result includes the current language folder.
    /// </summary>
    public static string GetWordSound(SanGongGame.enGameType gameType, string word)
    {
        if (gameType == SanGongGame.enGameType.MUSHI_TYPE)
        {
            return GetMuShiWordSound(word);
        }
        else
        {
            return GetSanGongWordSound(word);
        }
    }
}
