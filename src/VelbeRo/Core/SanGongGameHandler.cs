/*
 * Routes server messages for the SanGong game and its MuShi operations to the client's managers.
 * Each method carries a HandlerMethod attribute that names a SanGongGame.CommandType code, the
 * message type it receives and a label. Room configuration and the scene snapshot go to
 * RoomManager.Instance. Battle-phase messages go to static BattleManagerExSanGong methods, which
 * take BattleManager.Instance as their first argument. The handlers keep no state of their own,
 * and each one only forwards what it receives.
 */
using UnityEngine;
using VelbeRo.Core;
namespace VelbeRo.Core
{
    /// <summary>
    /// Several command codes here share one message type, for example the status-select response
    /// and push, or the ready response and push. The code in each attribute is therefore what tells
    /// them apart, not the type.
    /// </summary>
    public class SanGongGameHandler: INetworkHandler
    {
        #region NetWork Handler
        [HandlerMethod((ushort)SanGongGame.CommandType.SanGongRoomSetConfigResp, typeof(SanGongGame.RoomSetConfigResponse), "三公配置房间")]
        void OnSanGongRoomSetConfigResp(SanGongGame.RoomSetConfigResponse resp)
        {
            // Configuration replies go to the room manager rather than the battle manager, as does
            // the scene snapshot below.
            RoomManager.Instance.OnSanGongRoomSetConfigResp(resp);
        }
        [HandlerMethod((ushort)SanGongGame.CommandType.SanGongUserInitPush, typeof(SanGongGame.SanGongGameSceneInfo), "三公进入游戏场景")]
        void OnSanGongRoomSceneInfoPush(SanGongGame.SanGongGameSceneInfo resp)
        {
            RoomManager.Instance.OnSanGongRoomSceneInfoPush(resp);
        }

        [HandlerMethod((ushort)SanGongGame.CommandType.SanGongGameStatusPush, typeof(SanGongGame.SanGongGameStatusPush), "三公Game状态Push")]
        void OnSanGongGameStatusPush(SanGongGame.SanGongGameStatusPush push)
        {
            RoomManager.Instance.OnSanGongGameStatusPush(push);
        }
        [HandlerMethod((ushort)SanGongGame.CommandType.SanGongStatusSelectResp, typeof(SanGongGame.SanGongGameStatusSelectResponse), "选择的状态回包")]
        void OnSanGongGameStatusSelectResp(SanGongGame.SanGongGameStatusSelectResponse resp)
        {
            // The select response is handed to the battle manager together with the current
            // BattleManager instance.
            BattleManagerExSanGong.OnSanGongGameStatusSelect(BattleManager.Instance, resp);
        }
        [HandlerMethod((ushort)SanGongGame.CommandType.SanGongStatusSelectPush, typeof(SanGongGame.SanGongGameStatusSelectResponse), "选择的状态回包")]
        void OnSanGongGameStatusSelectPush(SanGongGame.SanGongGameStatusSelectResponse resp)
        {
        }
        [HandlerMethod((ushort)SanGongGame.CommandType.SanGongBattleStartPush, typeof(SanGongGame.SanGongBattleStartResponse), "战斗开始Push")]
        void OnSanGongBattleStartPush(SanGongGame.SanGongBattleStartResponse resp)
        {
            BattleManagerExSanGong.OnSanGongBattleStartPush(BattleManager.Instance, resp);
        }
        [HandlerMethod((ushort)SanGongGame.CommandType.SanGongBattleRoundOverPush, typeof(SanGongGame.SanGongBattleRoundOverResponse), "结束Push")]
        void OnSanGongBattleRoundOverPush(SanGongGame.SanGongBattleRoundOverResponse resp)
        {
            // Round-over handling always runs first. Only when isBattleRoomOver is true is the
            // same message passed on as room-over, so on the last round both steps run, in that
            // order.
            BattleManagerExSanGong.OnSanGongBattleRoundOverPush(BattleManager.Instance, resp);
            if (resp.isBattleRoomOver)
            {
                BattleManagerExSanGong.OnSanGongBattleRoomOverPush(BattleManager.Instance, resp);
            }
        }
        [HandlerMethod((ushort)SanGongGame.CommandType.SanGongPlayerStatusResp, typeof(SanGongGame.SanGongBattleReadyResponse), "准备响应")]
        void OnSanGongBattleReadyResp(SanGongGame.SanGongBattleReadyResponse resp)
        {
            // The ready response and the ready push carry the same type, but each goes to its own
            // manager method.
            BattleManagerExSanGong.OnSanGongBattleReadyResp(BattleManager.Instance, resp);
        }
        [HandlerMethod((ushort)SanGongGame.CommandType.SanGongPlayerStatusPush, typeof(SanGongGame.SanGongBattleReadyResponse), "准备Push")]
        void OnSanGongBattleReadyPush(SanGongGame.SanGongBattleReadyResponse resp)
        {
            BattleManagerExSanGong.OnSanGongBattleReadyPush(BattleManager.Instance, resp);
        }// 庄家发牌情况 其他人是背面，只给庄家显示牌面
        [HandlerMethod((ushort)SanGongGame.CommandType.SanGongOnlyBankerCardPush, typeof(SanGongGame.BankerPokerCardPush), "只发给庄家的牌")]
        void OnSanGongBankerPokerCardPush(SanGongGame.BankerPokerCardPush push)
        {
        }
        [HandlerMethod((ushort)SanGongGame.CommandType.SanGongAddScoreResp, typeof(SanGongGame.PlayerAddScoreResponse), "下注响应")]
        void OnSanGongAddScoreResp(SanGongGame.PlayerAddScoreResponse resp)
        {
            // The reply to this client's own bet and the push about another player's bet use
            // different message types and different manager methods.
            BattleManagerExSanGong.OnSanGongAddScoreResp(BattleManager.Instance, resp);
        }
        [HandlerMethod((ushort)SanGongGame.CommandType.SanGongAddScorePush, typeof(SanGongGame.OtherPlayerAddScorePush), "下注Push")]
        void OnSanGongOtherAddScorePush(SanGongGame.OtherPlayerAddScorePush resp)
        {
            BattleManagerExSanGong.OnSanGongOtherAddScore(BattleManager.Instance, resp);
        }
        [HandlerMethod((ushort)SanGongGame.CommandType.SanGongPlayerOperatorResp, typeof(SanGongGame.SanGongOperatorResponse), "三公操作响应")]
        void OnSanGongOpenCardResp(SanGongGame.SanGongOperatorResponse resp)
        {
            // The response and the push for a SanGong operation both go through OnSanGongOperator.
            // A change there affects this client's own operations and other players' alike.
            BattleManagerExSanGong.OnSanGongOperator(BattleManager.Instance, resp);
        }
        [HandlerMethod((ushort)SanGongGame.CommandType.SanGongPlayerOperatorPush, typeof(SanGongGame.SanGongOperatorResponse), "三公操作Push")]
        void OnSanGongOpenCardPush(SanGongGame.SanGongOperatorResponse resp)
        {
            BattleManagerExSanGong.OnSanGongOperator(BattleManager.Instance, resp);
        }

        [HandlerMethod((ushort)SanGongGame.CommandType.MuShiPlayerOperatorResp, typeof(SanGongGame.MuShiOperatorResponse), "木虱操作响应")]
        void OnMuShiOperatorResp(SanGongGame.MuShiOperatorResponse resp)
        {
            // MuShi responses and pushes likewise share OnMuShiOperatorResp, so both take one
            // path.
            BattleManagerExSanGong.OnMuShiOperatorResp(BattleManager.Instance, resp);
        }
        [HandlerMethod((ushort)SanGongGame.CommandType.MuShiPlayerOperatorPush, typeof(SanGongGame.MuShiOperatorResponse), "木虱操作Push")]
        void OnMuShiSelectOperatorPush(SanGongGame.MuShiOperatorResponse resp)
        {
            BattleManagerExSanGong.OnMuShiOperatorResp(BattleManager.Instance, resp);
        }
        [HandlerMethod((ushort)SanGongGame.CommandType.MuShiAllAddScoreFinish, typeof(SanGongGame.MushiAllAddScoreFinishPush), "木虱下注结束")]
        void OnMushiAllAddScoreFinishPush(SanGongGame.MushiAllAddScoreFinishPush push)
        {
            // The push marking the end of MuShi betting goes to its own manager method, separate
            // from the per-operation messages.
            BattleManagerExSanGong.OnMuShiAllAddScoreFinishPush(BattleManager.Instance, push);
        }
        #endregion
    }
}
