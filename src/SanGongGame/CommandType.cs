/*
 * Names the SanGong and MuShi packets, with each member cast from SanGongGameCmd, so code compares
 * command numbers by these names while the numbers stay defined in that one enum.
 */
namespace SanGongGame
{
    /// <summary>
    /// 三公/木虱收包命令号，取值来自 SanGongGameCmd
    /// </summary>
    public enum CommandType
    {
        SanGongRoomSetConfigResp = (int)SanGongGameCmd.CMD_ROOM_SET_CONFIG_REQUEST_RESP,
        SanGongGameStatusPush = (int)SanGongGameCmd.CMD_GAME_STATUS_PUSH,
        SanGongStatusSelectResp = (int)SanGongGameCmd.CMD_BATTLE_STATUS_SELECT_RESP,
        SanGongStatusSelectPush = (int)SanGongGameCmd.CMD_BATTLE_STATUS_SELECT_PUSH,
        SanGongUserInitPush = (int)SanGongGameCmd.CMD_SEND_ROOM_GAME_SCENE_PUSH,
        SanGongBattleStartPush = (int)SanGongGameCmd.CMD_BATTLE_START_PUSH,
        SanGongAddScoreResp = (int)SanGongGameCmd.CMD_BATTLE_USER_ADDSCORE_RESP,
        SanGongAddScorePush = (int)SanGongGameCmd.CMD_BATTLE_USER_ADDSCORE_PUSH,
        /// <summary>
        /// MuShi and SanGong members share this enum, so their numbers must stay distinct in
        /// SanGongGameCmd; if two were equal, a switch could not list both, because C# rejects
        /// duplicate case labels.
        /// </summary>
        MuShiPlayerOperatorResp = (int)SanGongGameCmd.CMD_BATTLE_MUSHI_OPERATOR_RESP,
        MuShiPlayerOperatorPush = (int)SanGongGameCmd.CMD_BATTLE_MUSHI_OPERATOR_PUSH,
        MuShiAllAddScoreFinish = (int)SanGongGameCmd.CMD_BATTLE_MUSHI_ADDSCORE_FINISH_PUSH,
        SanGongOnlyBankerCardPush = (int)SanGongGameCmd.CMD_BATTLE_BANKER_POKERCARD_PUSH,
        SanGongPlayerOperatorResp = (int)SanGongGameCmd.CMD_BATTLE_SANGONG_OPERATOR_RESP,
        SanGongPlayerOperatorPush = (int)SanGongGameCmd.CMD_BATTLE_SANGONG_OPERATOR_PUSH,
        SanGongBattleRoundOverPush = (int)SanGongGameCmd.CMD_BATTLE_ROUND_OVER_PUSH,
        /// <summary>
        /// The SanGongPlayerStatus members take the READY command numbers.
        /// </summary>
        SanGongPlayerStatusResp = (int)SanGongGameCmd.CMD_BATTLE_READY_RESP,
        SanGongPlayerStatusPush = (int)SanGongGameCmd.CMD_BATTLE_READY_PUSH,
    }
}
