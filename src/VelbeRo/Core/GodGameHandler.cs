/*
 * Routes God game messages to the room and battle managers. Each private method is tagged with a
 * HandlerMethodAttribute that pairs a CommandType value with its message class, and its body
 * forwards the message unchanged to the shared RoomManager or BattleManager instance. Room
 * configuration, scene and game-status pushes go to RoomManager. Status selection and the battle
 * flow (start, round over, ready, pass, discard) go to BattleManager. Some response and push pairs
 * share one manager method, while others, such as discard, are kept apart.
 */
using UnityEngine;
using VelbeRo.Protobuf;
using GodGame;

namespace VelbeRo.Core
{
    /// <summary>
    /// Holds no state, so every handler depends only on the manager singletons being available when
    /// it is called.
    /// </summary>
    public class GodGameHandler
    {
        /************************   配置房间   ************************/

        [HandlerMethodAttribute((ushort)CommandType.GodRoomSetConfigResponse, typeof(RoomSetConfigResponse), "天炸配置房间")]
        private void OnGodRoomSetConfigResp(RoomSetConfigResponse resp)
        {
            SingletonMonoBehavior<RoomManager>.Instance.OnGodRoomSetConfigResp(resp);
        }


        /************************   游戏场景推送   ************************/

        [HandlerMethodAttribute((ushort)CommandType.GodGameSceneInfo, typeof(GodGameSceneInfo), "进入游戏场景")]
        private void OnGodRoomSceneInfoPush(GodGameSceneInfo resp)
        {
            SingletonMonoBehavior<RoomManager>.Instance.OnGodRoomSceneInfoPush(resp);
        }


        /************************   游戏状态Push   ************************/

        [HandlerMethodAttribute((ushort)CommandType.GodGameStatusPush, typeof(GodGameStatusPush), "Game状态Push")]
        private void OnGodGameStatusPush(GodGameStatusPush push)
        {
            SingletonMonoBehavior<RoomManager>.Instance.OnGodGameStatusPush(push);
        }


        /// <summary>
        /// The status-select response and push share GodGameStatusSelectResponse and both reach
        /// OnGodGameStatusSelect. That method is on BattleManager, not on RoomManager like the
        /// status push above.
        /// </summary>
        [HandlerMethodAttribute((ushort)CommandType.GodGameStatusSelectResponse, typeof(GodGameStatusSelectResponse), "选择的状态回包")]
        private void OnGodGameStatusSelectResp(GodGameStatusSelectResponse resp)
        {
            SingletonMonoBehavior<BattleManager>.Instance.OnGodGameStatusSelect(resp);
        }

        [HandlerMethodAttribute((ushort)CommandType.GodGameStatusSelectPush, typeof(GodGameStatusSelectResponse), "选择的状态回包")]
        private void OnGodGameStatusSelectPush(GodGameStatusSelectResponse resp)
        {
            SingletonMonoBehavior<BattleManager>.Instance.OnGodGameStatusSelect(resp);
        }


        /************************   战斗流程   ************************/

        [HandlerMethodAttribute((ushort)CommandType.GodBattleStartPush, typeof(GodBattleStartResponse), "战斗开始Push")]
        private void OnGodBattleStartPush(GodBattleStartResponse resp)
        {
            SingletonMonoBehavior<BattleManager>.Instance.OnGodBattleStartPush(resp);
        }

        /// <summary>
        /// OnGodBattleRoundOverPush is always called first. Only when isBattleRoomOver is true is
        /// the same object then handed to OnGodBattleRoomOverPush, so room teardown follows the
        /// round result.
        /// </summary>
        [HandlerMethodAttribute((ushort)CommandType.GodBattleRoundOverPush, typeof(GodBattleRoundOverResponse), "结束Push")]
        private void OnGodBattleRoundOverPush(GodBattleRoundOverResponse resp)
        {
            SingletonMonoBehavior<BattleManager>.Instance.OnGodBattleRoundOverPush(resp);
            if (resp.isBattleRoomOver)
            {
                SingletonMonoBehavior<BattleManager>.Instance.OnGodBattleRoomOverPush(resp);
            }
        }

        [HandlerMethodAttribute((ushort)CommandType.GodBattleReadyResponse, typeof(GodBattleReadyResponse), "准备响应")]
        private void OnGodBattleReadyResp(GodBattleReadyResponse resp)
        {
            SingletonMonoBehavior<BattleManager>.Instance.OnGodBattleReadyResp(resp);
        }

        /// <summary>
        /// The ready push reuses the ready response class but calls OnGodBattleReadyPush, a
        /// separate method from the response's OnGodBattleReadyResp.
        /// </summary>
        [HandlerMethodAttribute((ushort)CommandType.GodBattleReadyPush, typeof(GodBattleReadyResponse), "准备Push")]
        private void OnGodBattleReadyPush(GodBattleReadyResponse resp)
        {
            SingletonMonoBehavior<BattleManager>.Instance.OnGodBattleReadyPush(resp);
        }

        /// <summary>
        /// The pass response and pass push share one class and one manager method, OnGodBattlePass.
        /// </summary>
        [HandlerMethodAttribute((ushort)CommandType.GodBattlePassResponse, typeof(GodBattlePassResponse), "过响应")]
        private void OnGodBattlePassResp(GodBattlePassResponse resp)
        {
            SingletonMonoBehavior<BattleManager>.Instance.OnGodBattlePass(resp);
        }

        [HandlerMethodAttribute((ushort)CommandType.GodBattlePassPush, typeof(GodBattlePassResponse), "过Push")]
        private void OnGodBattlePassPush(GodBattlePassResponse resp)
        {
            SingletonMonoBehavior<BattleManager>.Instance.OnGodBattlePass(resp);
        }

        /// <summary>
        /// Discard differs from pass: the response and push share GodGameDiscardResponse but call
        /// two distinct methods, OnGodBattleDiscardResp and OnGodBattleDiscardPush. Changing one of
        /// them does not change how the other command is handled.
        /// </summary>
        [HandlerMethodAttribute((ushort)CommandType.GodBattleDiscardResponse, typeof(GodBattleDiscardResponse), "出牌响应")]
        private void OnGodBattleDiscardResp(GodBattleDiscardResponse resp)
        {
            SingletonMonoBehavior<BattleManager>.Instance.OnGodBattleDiscardResp(resp);
        }

        [HandlerMethodAttribute((ushort)CommandType.GodBattleDiscardPush, typeof(GodBattleDiscardResponse), "出牌Push")]
        private void OnGodBattleDiscardPush(GodBattleDiscardResponse resp)
        {
            SingletonMonoBehavior<BattleManager>.Instance.OnGodBattleDiscardPush(resp);
        }

    }
}
