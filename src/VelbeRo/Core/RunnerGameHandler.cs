/*
 * Routes decoded Runner game messages to the client's managers. Room setup, scene entry and game
 * status go to RoomManager, while selection, battle start, round end, ready, pass and discard go
 * to BattleManager. No method here calls another or keeps any state, so any shared state lives in
 * those two singletons. Each method passes its payload on unchanged.
 */
using SuperSocket.ClientEngine;
using UnityEngine;

namespace VelbeRo.Core
{
	/// <summary>
	/// Each method is bound to velbero message id by its attribute and only forwards the decoded
	/// message to the room or battle manager singleton.
	/// </summary>
	public class RunnerGameHandler
	{
		/// <summary>
		/// The room config reply goes to RoomManager, not BattleManager, as does everything before
		/// the battle starts.
		/// </summary>
		[HandlerMethodAttribute((ushort)Runner.RunnerGameCmd.CMD_ROOM_SET_CONFIG_REQUEST_RESP, typeof(Runner.RunnerRoomSetConfigResponse), "跑得快配置房间")]
		private void OnRunnerRoomSetConfigResp(Runner.RunnerRoomSetConfigResponse resp)
		{
			SingletonMonoBehavior<RoomManager>.Instance.OnRunnerRoomSetConfigResp(resp);
		}

		[HandlerMethodAttribute((ushort)Runner.RunnerGameCmd.CMD_SEND_ROOM_GAME_SCENE_PUSH, typeof(Runner.RunnerGameSceneInfo), "进入游戏场景")]
		private void OnRunnerRoomSceneInfoPush(Runner.RunnerGameSceneInfo resp)
		{
			SingletonMonoBehavior<RoomManager>.Instance.OnRunnerRoomSceneInfoPush(resp);

		}

		/// <summary>
		/// Game status pushes go to RoomManager, while the selection replies below go to
		/// BattleManager.
		/// </summary>
		[HandlerMethodAttribute((ushort)Runner.RunnerGameCmd.CMD_GAME_STATUS_PUSH, typeof(Runner.RunnerGameStatusPush), "Game状态Push")]
		private void OnRunnerGameStatusPush(Runner.RunnerGameStatusPush push)
		{
			SingletonMonoBehavior<RoomManager>.Instance.OnRunnerGameStatusPush(push);
		}

		[HandlerMethodAttribute((ushort)Runner.RunnerGameCmd.CMD_BATTLE_STATUS_SELECT_RESP, typeof(Runner.RunnerGameStatusSelectResponse), "选择的状态回包")]
		private void OnRunnerStatusSelectResp(Runner.RunnerGameStatusSelectResponse resp)
		{
			SingletonMonoBehavior<BattleManager>.Instance.OnRunnerStatusSelect(resp);
		}

		/// <summary>
		/// The select push carries the same payload type as the select response and goes to the same
		/// BattleManager method, so a select response and its push are handled alike.
		/// </summary>
		[HandlerMethodAttribute((ushort)Runner.RunnerGameCmd.CMD_BATTLE_STATUS_SELECT_PUSH, typeof(Runner.RunnerGameStatusSelectResponse), "选择的状态回包")]
		private void OnRunnerStatusSelectPush(Runner.RunnerGameStatusSelectResponse resp)
		{
			SingletonMonoBehavior<BattleManager>.Instance.OnRunnerStatusSelect(resp);
		}

		[HandlerMethodAttribute((ushort)Runner.RunnerGameCmd.CMD_BATTLE_START_PUSH, typeof(Runner.RunnerBattleStartResponse), "战斗开始Push")]
		private void OnRunnerBattleStartPush(Runner.RunnerBattleStartResponse resp)
		{
			SingletonMonoBehavior<BattleManager>.Instance.OnRunnerBattleStartPush(resp);
		}

		/// <summary>
		/// Both the round-over and the room-over paths receive this same payload.
		/// </summary>
		[HandlerMethodAttribute((ushort)Runner.RunnerGameCmd.CMD_BATTLE_ROUND_OVER_PUSH, typeof(Runner.RunnerBattleRoundOverResponse), "结束Push")]
		private void OnRunnerBattleRoundOverPush(Runner.RunnerBattleRoundOverResponse resp)
		{
			// The round-over handler runs on every round end and always before the room-over
			// handler. This means the manager has finished processing the last round before the
			// room is closed.
			SingletonMonoBehavior<BattleManager>.Instance.OnRunnerBattleRoundOverPush(resp);

			// Room-over runs only when the flag is set. For example, a final round with
			// isBattleRoomOver true makes two calls in this order, while an ordinary round makes
			// only the first.
			if(resp.isBattleRoomOver)
            {
				SingletonMonoBehavior<BattleManager>.Instance.OnRunnerBattleRoomOverPush(resp);
            }
		}

		[HandlerMethodAttribute((ushort)Runner.RunnerGameCmd.CMD_BATTLE_READY_RESP, typeof(Runner.RunnerBattleReadyResponse), "准备响应")]
		private void OnRunnerBattleReadyResp(Runner.RunnerBattleReadyResponse resp)
		{
			SingletonMonoBehavior<BattleManager>.Instance.OnRunnerBattleReadyResp(resp);
		}

		/// <summary>
		/// Ready responses and pushes share one payload type but go to different manager methods.
		/// This keeps the player's own ready reply apart from other players' ready notices.
		/// </summary>
		[HandlerMethodAttribute((ushort)Runner.RunnerGameCmd.CMD_BATTLE_READY_PUSH, typeof(Runner.RunnerBattleReadyResponse), "准备Push")]
		private void OnRunnerBattleReadyPush(Runner.RunnerBattleReadyResponse resp)
		{
			SingletonMonoBehavior<BattleManager>.Instance.OnRunnerBattleReadyPush(resp);
		}

		/// <summary>
		/// Only a push is mapped for pass, so the manager sees pass results solely through this
		/// method.
		/// </summary>
		[HandlerMethodAttribute((ushort)Runner.RunnerGameCmd.CMD_BATTLE_PASS_PUSH, typeof(Runner.RunnerBattlePassResponse), "过Push")]
		private void OnRunnerBattlePassPush(Runner.RunnerBattlePassResponse resp)
		{
			SingletonMonoBehavior<BattleManager>.Instance.OnRunnerBattlePass(resp);
		}

		/// <summary>
		/// The discard reply goes to its own manager method, apart from the discard push below.
		/// </summary>
		[HandlerMethodAttribute((ushort)Runner.RunnerGameCmd.CMD_BATTLE_DISCARD_RESP, typeof(Runner.RunnerBattleDiscardResponse), "出牌响应")]
		private void OnRunnerBattleDiscardResp(Runner.RunnerBattleDiscardResponse resp)
		{
			SingletonMonoBehavior<BattleManager>.Instance.OnRunnerBattleDiscardResp(resp);
		}

		/// <summary>
		/// The discard push shares its payload type with the discard response but goes to a separate
		/// manager method.
		/// </summary>
		[HandlerMethodAttribute((ushort)Runner.RunnerGameCmd.CMD_BATTLE_DISCARD_PUSH, typeof(Runner.RunnerBattleDiscardResponse), "出牌Push")]
		private void OnRunnerBattleDiscardPush(Runner.RunnerBattleDiscardResponse resp)
		{
			SingletonMonoBehavior<BattleManager>.Instance.OnRunnerBattleDiscardPush(resp);
		}
	}
}
