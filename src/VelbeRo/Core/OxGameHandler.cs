/*
 * Routes Ox game messages to the room and battle managers. Each private method has a
 * HandlerMethodAttribute linking a CommandType value to a message class, and its body forwards
 * that message unchanged to the shared RoomManager or BattleManager instance. Room configuration,
 * scene and status pushes go to RoomManager. Mode selection and the battle sequence (start, ready,
 * QiangZhuang, banker choice, banker cards, scoring, card opening, round over) go to
 * BattleManager. Response and push pairs often share a message class and a manager method, so both
 * commands follow one path. Betting is the exception.
 */
using UnityEngine;
using VelbeRo.Protobuf;
using OxGame;

namespace VelbeRo.Core
{
    /// <summary>
    /// Holds no fields, so the handlers have no shared state beyond the manager singletons they
    /// call.
    /// </summary>
    public class OxGameHandler
    {
        /************************   配置房间   ************************/

        [HandlerMethodAttribute((ushort)CommandType.OxRoomSetConfigResponse, typeof(RoomSetConfigResponse), "斗牛配置房间")]
        private void OnOxRoomSetConfigResp(RoomSetConfigResponse resp)
        {
            SingletonMonoBehavior<RoomManager>.Instance.OnOxRoomSetConfigResp(resp);
        }


        /************************   游戏场景推送   ************************/

        [HandlerMethodAttribute((ushort)CommandType.OxGameSceneInfo, typeof(OxGameSceneInfo), "牛牛进入游戏场景")]
        private void OnOxRoomSceneInfoPush(OxGameSceneInfo resp)
        {
            SingletonMonoBehavior<RoomManager>.Instance.OnOxRoomSceneInfoPush(resp);
        }


        /************************   游戏状态Push   ************************/
        [HandlerMethodAttribute((ushort)CommandType.OxGameStatusPush, typeof(OxGameStatusPush), "牛牛Game状态Push")]
        private void OnOxGameStatusPush(OxGameStatusPush push)
        {
            SingletonMonoBehavior<RoomManager>.Instance.OnOxGameStatusPush(push);
        }

        /// <summary>
        /// 选择游戏模式时的回复
        /// </summary>
        /// <param name="resp"></param>
        [HandlerMethodAttribute((ushort)CommandType.OxGameStatusSelectResponse, typeof(OxGameStatusSelectResponse), "选择的状态回包")]
        private void OnOxGameStatusSelectResp(OxGameStatusSelectResponse resp)
        {
            SingletonMonoBehavior<BattleManager>.Instance.OnOxGameStatusSelect(resp);
        }

        /// <summary>
        /// 选择游戏模式时的推送
        /// </summary>
        /// <param name="resp"></param>
        [HandlerMethodAttribute((ushort)CommandType.OxGameStatusSelectPush, typeof(OxGameStatusSelectResponse), "选择的状态回包")]
        private void OnOxGameStatusSelectPush(OxGameStatusSelectResponse resp)
        {
            SingletonMonoBehavior<BattleManager>.Instance.OnOxGameStatusSelect(resp);
        }


        /************************   牛牛战斗流程   ************************/

        [HandlerMethodAttribute((ushort)CommandType.OxBattleStartPush, typeof(OxBattleStartResponse), "战斗开始Push")]
        private void OnOxBattleStartPush(OxBattleStartResponse resp)
        {
            SingletonMonoBehavior<BattleManager>.Instance.OnOxBattleStartPush(resp);
        }

        /// <summary>
        /// The round result is always delivered first. Only when isBattleRoomOver is true is the
        /// same object also passed to OnOxBattleRoomOverPush, after the round-over call has
        /// returned.
        /// </summary>
        [HandlerMethodAttribute((ushort)CommandType.OxBattleRoundOverPush, typeof(OxBattleRoundOverResponse), "结束Push")]
        private void OnOxBattleRoundOverPush(OxBattleRoundOverResponse resp)
        {
            SingletonMonoBehavior<BattleManager>.Instance.OnOxBattleRoundOverPush(resp);
            if (resp.isBattleRoomOver)
            {
                SingletonMonoBehavior<BattleManager>.Instance.OnOxBattleRoomOverPush(resp);
            }
        }

        [HandlerMethodAttribute((ushort)CommandType.OxBattleReadyResponse, typeof(OxBattleReadyResponse), "准备响应")]
        private void OnOxBattleReadyResp(OxBattleReadyResponse resp)
        {
            SingletonMonoBehavior<BattleManager>.Instance.OnOxBattleReadyResp(resp);
        }

        /// <summary>
        /// The ready push and ready response share OxBattleReadyResponse but call different
        /// methods, OnOxBattleReadyPush and OnOxBattleReadyResp.
        /// </summary>
        [HandlerMethodAttribute((ushort)CommandType.OxBattleReadyPush, typeof(OxBattleReadyResponse), "准备Push")]
        private void OnOxBattleReadyPush(OxBattleReadyResponse resp)
        {
            SingletonMonoBehavior<BattleManager>.Instance.OnOxBattleReadyPush(resp);
        }

        
        /// <summary>
        /// The QiangZhuang response and push both use PlayerQiangZhuangResponse and both end in
        /// OnOxQiangZhuang.
        /// </summary>
        [HandlerMethodAttribute((ushort)CommandType.OxQiangZhuangResponse, typeof(PlayerQiangZhuangResponse), "抢庄响应")]
        private void OnOxQiangZhuangResp(PlayerQiangZhuangResponse resp)
        {
            SingletonMonoBehavior<BattleManager>.Instance.OnOxQiangZhuang(resp);
        }

        [HandlerMethodAttribute((ushort)CommandType.OxQiangZhuangPush, typeof(PlayerQiangZhuangResponse), "抢庄Push")]
        private void OnOxQiangZhuangPush(PlayerQiangZhuangResponse resp)
        {
            SingletonMonoBehavior<BattleManager>.Instance.OnOxQiangZhuang(resp);
        }

        /// <summary>
        /// The banker decision arrives as its own push class with its own BattleManager method,
        /// separate from the QiangZhuang messages above.
        /// </summary>
        [HandlerMethodAttribute((ushort)CommandType.OxDetermineBankerPush, typeof(DetermineBankerPush), "确定庄家")]
        private void OnOxDetermineBankerPush(DetermineBankerPush push)
        {
            SingletonMonoBehavior<BattleManager>.Instance.OnOxDetermineBankerPush(push);
        }

        [HandlerMethodAttribute((ushort)CommandType.OxBankerPokerCardPush, typeof(BankerPokerCardPush), "只发给庄家的牌")]
        private void OnOxBankerPokerCardPush(BankerPokerCardPush push)
        {
            SingletonMonoBehavior<BattleManager>.Instance.OnOxBankerPokerCardPush(push);
        }

        /// <summary>
        /// Betting is split. The response uses PlayerAddScoreResponse and OnOxAddScoreResp, while
        /// the push uses the different OtherPlayerAddScorePush class and OnOxOtherAddScore. Because
        /// the parameter types differ, the two commands cannot share one handler the way other
        /// pairs in this class do.
        /// </summary>
        [HandlerMethodAttribute((ushort)CommandType.OxAddScoreResponse, typeof(PlayerAddScoreResponse), "下注响应")]
        private void OnOxAddScoreResp(PlayerAddScoreResponse resp)
        {
            SingletonMonoBehavior<BattleManager>.Instance.OnOxAddScoreResp(resp);
        }

        [HandlerMethodAttribute((ushort)CommandType.OxOtherAddScorePush, typeof(OtherPlayerAddScorePush), "下注Push")]
        private void OnOxOtherAddScorePush(OtherPlayerAddScorePush resp)
        {
            SingletonMonoBehavior<BattleManager>.Instance.OnOxOtherAddScore(resp);
        }

        /// <summary>
        /// The open-card response and push share PlayerOpenCardResponse and OnOxOpenCard, so both
        /// commands reach the same display path.
        /// </summary>
        [HandlerMethodAttribute((ushort)CommandType.OxOpenCardResponse, typeof(PlayerOpenCardResponse), "开牌响应")]
        private void OnOxOpenCardResp(PlayerOpenCardResponse resp)
        {
            SingletonMonoBehavior<BattleManager>.Instance.OnOxOpenCard(resp);
        }

        [HandlerMethodAttribute((ushort)CommandType.OxOpenCardPush, typeof(PlayerOpenCardResponse), "开牌Push")]
        private void OnOxOpenCardPush(PlayerOpenCardResponse resp)
        {
            SingletonMonoBehavior<BattleManager>.Instance.OnOxOpenCard(resp);
        }

    }
}
