/*
 * Routes incoming Beard game messages to the room and battle managers. Each private method carries
 * a HandlerMethodAttribute that pairs a CommandType value with the message class it expects. Its
 * body passes that decoded message, unchanged, to the shared RoomManager or BattleManager
 * instance. Room configuration, scene and game-status messages go to RoomManager, and battle-flow
 * messages go to BattleManager. Several response and push commands declare the same message class
 * and call the same manager method, so both commands of such a pair reach one code path.
 */
using UnityEngine;
using VelbeRo.Protobuf;
using BeardGame;

namespace VelbeRo.Core
{
    /// <summary>
    /// The class has no fields or constructor of its own. Each handler therefore relies only on the
    /// manager singletons being reachable at the moment it is invoked.
    /// </summary>
    public class BeardGameHandler
    {
        /************************   配置房间   ************************/

        [HandlerMethodAttribute((ushort)CommandType.BeardRoomSetConfigResponse, typeof(RoomSetConfigResponse), "跑胡子配置房间")]
        private void OnBeardRoomSetConfigResp(RoomSetConfigResponse resp)
        {
            SingletonMonoBehavior<RoomManager>.Instance.OnBeardRoomSetConfigResp(resp);
        }


        /************************   游戏场景推送   ************************/

        [HandlerMethodAttribute((ushort)CommandType.BeardGameSceneInfo, typeof(BeardGameSceneInfo), "进入游戏场景")]
        private void OnBeardRoomSceneInfoPush(BeardGameSceneInfo resp)
        {
            SingletonMonoBehavior<RoomManager>.Instance.OnBeardRoomSceneInfoPush(resp);
        }


        /************************   游戏状态Push   ************************/

        [HandlerMethodAttribute((ushort)CommandType.BeardGameStatusPush, typeof(BeardGameStatusPush), "Game状态Push")]
        private void OnBeardGameStatusPush(BeardGameStatusPush push)
        {
            SingletonMonoBehavior<RoomManager>.Instance.OnBeardGameStatusPush(push);
        }


        /************************   战斗流程   ************************/

        [HandlerMethodAttribute((ushort)CommandType.BeardBattleStartPush, typeof(BeardBattleStartResponse), "战斗开始Push")]
        private void OnBeardBattleStartPush(BeardBattleStartResponse resp)
        {
            SingletonMonoBehavior<BattleManager>.Instance.OnBeardBattleStartPush(resp);
        }

        /// <summary>
        /// The round-over method always runs first. When isBattleRoomOver is true, the same message
        /// object is passed again to OnBeardBattleRoomOverPush, so the room-over step starts only
        /// after the round-over step has returned.
        /// </summary>
        [HandlerMethodAttribute((ushort)CommandType.BeardBattleRoundOverPush, typeof(BeardBattleRoundOverResponse), "结束Push")]
        private void OnBeardBattleRoundOverPush(BeardBattleRoundOverResponse resp)
        {
            SingletonMonoBehavior<BattleManager>.Instance.OnBeardBattleRoundOverPush(resp);
            if (resp.isBattleRoomOver)
            {
                SingletonMonoBehavior<BattleManager>.Instance.OnBeardBattleRoomOverPush(resp);
            }
        }

        [HandlerMethodAttribute((ushort)CommandType.BeardBattleReadyResponse, typeof(BeardBattleReadyResponse), "准备响应")]
        private void OnBeardBattleReadyResp(BeardBattleReadyResponse resp)
        {
            SingletonMonoBehavior<BattleManager>.Instance.OnBeardBattleReadyResp(resp);
        }

        /// <summary>
        /// The ready push reuses the BeardBattleReadyResponse class, but it calls a different
        /// BattleManager method from the ready response above.
        /// </summary>
        [HandlerMethodAttribute((ushort)CommandType.BeardBattleReadyPush, typeof(BeardBattleReadyResponse), "准备Push")]
        private void OnBeardBattleReadyPush(BeardBattleReadyResponse resp)
        {
            SingletonMonoBehavior<BattleManager>.Instance.OnBeardBattleReadyPush(resp);
        }

        [HandlerMethodAttribute((ushort)CommandType.BeardBattleDiscardResponse, typeof(BeardBattleDiscardResponse), "出牌响应")]
        private void OnBeardBattleDiscardResp(BeardBattleDiscardResponse resp)
        {
            SingletonMonoBehavior<BattleManager>.Instance.OnBeardBattleDiscard(resp);
        }

        /// <summary>
        /// Unlike ready, the discard response and discard push both end in OnBeardBattleDiscard. A
        /// change to that method affects both commands alike.
        /// </summary>
        [HandlerMethodAttribute((ushort)CommandType.BeardBattleDiscardPush, typeof(BeardBattleDiscardResponse), "出牌Push")]
        private void OnBeardBattleDiscardPush(BeardBattleDiscardResponse resp)
        {
            SingletonMonoBehavior<BattleManager>.Instance.OnBeardBattleDiscard(resp);
        }
        [HandlerMethodAttribute((ushort)CommandType.BeardPlayerOperateResponse, typeof(BeardPlayerOperateResponse), "Operate")]
        private void OnBeardPlayerOperateResp(BeardPlayerOperateResponse resp)
        {
            SingletonMonoBehavior<BattleManager>.Instance.OnBeardPlayerOperate(resp);
        }

        /// <summary>
        /// The operate response and operate push likewise share BeardPlayerOperateResponse and
        /// OnBeardPlayerOperate.
        /// </summary>
        [HandlerMethodAttribute((ushort)CommandType.BeardPlayerOperatePush, typeof(BeardPlayerOperateResponse), "Operate")]
        private void OnBeardPlayerOperatePush(BeardPlayerOperateResponse resp)
        {
            SingletonMonoBehavior<BattleManager>.Instance.OnBeardPlayerOperate(resp);
        }

        /// <summary>
        /// PushQiPai and PushQiPaiAfter are separate commands with separate classes, sent to two
        /// BattleManager methods. Nothing here checks that the After message follows the first.
        /// </summary>
        [HandlerMethodAttribute((ushort)CommandType.BeardQiPaiPush, typeof(PushQiPai), "Takecard")]
        private void OnBeardQiPaiPush(PushQiPai push)
        {
            SingletonMonoBehavior<BattleManager>.Instance.OnBeardQiPaiPush(push);
        }

        [HandlerMethodAttribute((ushort)CommandType.BeardQiPaiAfterPush, typeof(PushQiPaiAfter), "Takecard After")]
        private void OnBeardQiPaiAfterPush(PushQiPaiAfter push)
        {
            SingletonMonoBehavior<BattleManager>.Instance.OnBeardQiPaiAfterPush(push);
        }
    }
}
