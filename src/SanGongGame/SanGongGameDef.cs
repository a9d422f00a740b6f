/*
 * Declares the protocol enums for a card game that travel through protobuf-net: a table of command
 * numbers that tags each message type, the room status codes, and the option and operator codes
 * carried inside messages. Each member pairs a ProtoEnum Name with an explicit Value, so the
 * number on the wire and the name protobuf-net uses stay fixed even if the C# identifier is
 * renamed. The enums hold no state and call nothing; other code casts integers to and from them
 * when it reads or sends messages.
 */
using ProtoBuf; // 引用了 protobuf-net.dll

namespace SanGongGame
{
        /// <summary>
        /// Command numbers lie between the CMD_BEGIN and CMD_END markers, 4001 to 5000. Most
        /// actions come as a REQ, RESP and PUSH run. Numbers skipped in the table still cast to
        /// this enum without error, but they match no named member.
        /// </summary>
        [ProtoBuf.ProtoContract(Name = @"SanGongGameCmd")]
        public enum SanGongGameCmd
            {

            /// <summary>
            /// This is the lower bound, 4001, and every command below sits above it.
            /// </summary>
            [ProtoBuf.ProtoEnum(Name = @"CMD_BEGIN", Value = 4001)]
                CMD_BEGIN = 4001,
                        
            [ProtoBuf.ProtoEnum(Name = @"CMD_ROOM_SET_CONFIG_REQUEST_REQ", Value = 4270)]
                CMD_ROOM_SET_CONFIG_REQUEST_REQ = 4270,
                        
            [ProtoBuf.ProtoEnum(Name = @"CMD_ROOM_SET_CONFIG_REQUEST_RESP", Value = 4271)]
                CMD_ROOM_SET_CONFIG_REQUEST_RESP = 4271,
                        
            [ProtoBuf.ProtoEnum(Name = @"CMD_GAME_STATUS_PUSH", Value = 4272)]
                CMD_GAME_STATUS_PUSH = 4272,
                        
            /// <summary>
            /// The REQ, RESP and PUSH forms of one action take consecutive numbers, here 4273, 4274
            /// and 4275.
            /// </summary>
            [ProtoBuf.ProtoEnum(Name = @"CMD_BATTLE_STATUS_SELECT_REQ", Value = 4273)]
                CMD_BATTLE_STATUS_SELECT_REQ = 4273,
                        
            [ProtoBuf.ProtoEnum(Name = @"CMD_BATTLE_STATUS_SELECT_RESP", Value = 4274)]
                CMD_BATTLE_STATUS_SELECT_RESP = 4274,
                        
            [ProtoBuf.ProtoEnum(Name = @"CMD_BATTLE_STATUS_SELECT_PUSH", Value = 4275)]
                CMD_BATTLE_STATUS_SELECT_PUSH = 4275,
                        
            [ProtoBuf.ProtoEnum(Name = @"CMD_SEND_ROOM_GAME_SCENE_PUSH", Value = 4276)]
                CMD_SEND_ROOM_GAME_SCENE_PUSH = 4276,
                        
            /// <summary>
            /// 4279 follows 4276, so 4277 and 4278 are left unassigned.
            /// </summary>
            [ProtoBuf.ProtoEnum(Name = @"CMD_BATTLE_START_PUSH", Value = 4279)]
                CMD_BATTLE_START_PUSH = 4279,
                        
            [ProtoBuf.ProtoEnum(Name = @"CMD_BATTLE_USER_ADDSCORE_REQ", Value = 4280)]
                CMD_BATTLE_USER_ADDSCORE_REQ = 4280,
                        
            [ProtoBuf.ProtoEnum(Name = @"CMD_BATTLE_USER_ADDSCORE_RESP", Value = 4281)]
                CMD_BATTLE_USER_ADDSCORE_RESP = 4281,
                        
            [ProtoBuf.ProtoEnum(Name = @"CMD_BATTLE_USER_ADDSCORE_PUSH", Value = 4282)]
                CMD_BATTLE_USER_ADDSCORE_PUSH = 4282,
                        
            [ProtoBuf.ProtoEnum(Name = @"CMD_BATTLE_MUSHI_OPERATOR_REQ", Value = 4286)]
                CMD_BATTLE_MUSHI_OPERATOR_REQ = 4286,
                        
            [ProtoBuf.ProtoEnum(Name = @"CMD_BATTLE_MUSHI_OPERATOR_RESP", Value = 4287)]
                CMD_BATTLE_MUSHI_OPERATOR_RESP = 4287,
                        
            [ProtoBuf.ProtoEnum(Name = @"CMD_BATTLE_MUSHI_OPERATOR_PUSH", Value = 4288)]
                CMD_BATTLE_MUSHI_OPERATOR_PUSH = 4288,
                        
            [ProtoBuf.ProtoEnum(Name = @"CMD_BATTLE_MUSHI_ADDSCORE_FINISH_PUSH", Value = 4289)]
                CMD_BATTLE_MUSHI_ADDSCORE_FINISH_PUSH = 4289,
                        
            [ProtoBuf.ProtoEnum(Name = @"CMD_BATTLE_BANKER_POKERCARD_PUSH", Value = 4290)]
                CMD_BATTLE_BANKER_POKERCARD_PUSH = 4290,
                        
            [ProtoBuf.ProtoEnum(Name = @"CMD_BATTLE_SANGONG_OPERATOR_REQ", Value = 4295)]
                CMD_BATTLE_SANGONG_OPERATOR_REQ = 4295,
                        
            [ProtoBuf.ProtoEnum(Name = @"CMD_BATTLE_SANGONG_OPERATOR_RESP", Value = 4296)]
                CMD_BATTLE_SANGONG_OPERATOR_RESP = 4296,
                        
            [ProtoBuf.ProtoEnum(Name = @"CMD_BATTLE_SANGONG_OPERATOR_PUSH", Value = 4297)]
                CMD_BATTLE_SANGONG_OPERATOR_PUSH = 4297,
                        
            /// <summary>
            /// The round-over push jumps from the 4297 block to 4340, and nothing here fills 4298
            /// to 4339.
            /// </summary>
            [ProtoBuf.ProtoEnum(Name = @"CMD_BATTLE_ROUND_OVER_PUSH", Value = 4340)]
                CMD_BATTLE_ROUND_OVER_PUSH = 4340,
                        
            /// <summary>
            /// The ready commands step by 10 (4350, 4360, 4370) instead of by 1 like the other
            /// runs.
            /// </summary>
            [ProtoBuf.ProtoEnum(Name = @"CMD_BATTLE_READY_REQ", Value = 4350)]
                CMD_BATTLE_READY_REQ = 4350,
                        
            [ProtoBuf.ProtoEnum(Name = @"CMD_BATTLE_READY_RESP", Value = 4360)]
                CMD_BATTLE_READY_RESP = 4360,
                        
            [ProtoBuf.ProtoEnum(Name = @"CMD_BATTLE_READY_PUSH", Value = 4370)]
                CMD_BATTLE_READY_PUSH = 4370,
                        
            /// <summary>
            /// This is the upper bound, 5000, so a new command needs a value below it to stay
            /// inside the CMD_BEGIN to CMD_END range.
            /// </summary>
            [ProtoBuf.ProtoEnum(Name = @"CMD_END", Value = 5000)]
                CMD_END = 5000
            }
        
        
        /// <summary>
        /// Status codes are sparse (0, 2, 5, 6, 100), so code should compare against named members.
        /// An ordering test such as status &lt; SanGongPlaying would match 0, 2, 5 and 6 together.
        /// </summary>
        [ProtoBuf.ProtoContract(Name = @"SanGongGameStatus")]
        public enum SanGongGameStatus
            {
                        
            [ProtoBuf.ProtoEnum(Name = @"SanGongWaitingPlayerJoin", Value = 0)]
                SanGongWaitingPlayerJoin = 0,
                        
            [ProtoBuf.ProtoEnum(Name = @"SanGongAddScore", Value = 2)]
                SanGongAddScore = 2,
                        
            [ProtoBuf.ProtoEnum(Name = @"SanGongReady", Value = 5)]
                SanGongReady = 5,
                        
            [ProtoBuf.ProtoEnum(Name = @"SanGongDismiss", Value = 6)]
                SanGongDismiss = 6,
                        
            [ProtoBuf.ProtoEnum(Name = @"SanGongPlaying", Value = 100)]
                SanGongPlaying = 100
            }
        
        
        /// <summary>
        /// Values run without gaps from 0 to 5, so any int from 0 through 5 casts to a named
        /// member. A value such as 6 or -1 still casts without error but matches no member.
        /// </summary>
        [ProtoBuf.ProtoContract(Name = @"enAddScoreNumber")]
        public enum enAddScoreNumber
            {
                        
            [ProtoBuf.ProtoEnum(Name = @"SCORE_0", Value = 0)]
                SCORE_0 = 0,
                        
            [ProtoBuf.ProtoEnum(Name = @"SCORE_1", Value = 1)]
                SCORE_1 = 1,
                        
            [ProtoBuf.ProtoEnum(Name = @"SCORE_2", Value = 2)]
                SCORE_2 = 2,
                        
            [ProtoBuf.ProtoEnum(Name = @"SCORE_3", Value = 3)]
                SCORE_3 = 3,
                        
            [ProtoBuf.ProtoEnum(Name = @"SCORE_4", Value = 4)]
                SCORE_4 = 4,
                        
            [ProtoBuf.ProtoEnum(Name = @"SCORE_5", Value = 5)]
                SCORE_5 = 5
            }
        
        
        /// <summary>
        /// No member has the value 0, so default(enGameType), as in a field never assigned, is 0
        /// and equals neither member.
        /// </summary>
        [ProtoBuf.ProtoContract(Name = @"enGameType")]
        public enum enGameType
            {
                        
            [ProtoBuf.ProtoEnum(Name = @"SANGONG_TYPE", Value = 1)]
                SANGONG_TYPE = 1,
                        
            [ProtoBuf.ProtoEnum(Name = @"MUSHI_TYPE", Value = 2)]
                MUSHI_TYPE = 2
            }
        
        
        /// <summary>
        /// Each Value equals the number word in its member name, 2 and 4. There is no zero member,
        /// so the default value 0 is unnamed.
        /// </summary>
        [ProtoBuf.ProtoContract(Name = @"enMuShiGhost")]
        public enum enMuShiGhost
            {
                        
            [ProtoBuf.ProtoEnum(Name = @"TWO_GHOST", Value = 2)]
                TWO_GHOST = 2,
                        
            [ProtoBuf.ProtoEnum(Name = @"FOUR_GHOST", Value = 4)]
                FOUR_GHOST = 4
            }
        
        
        /// <summary>
        /// The values are distinct powers of two from 2 to 32, so each one sets a single bit. A
        /// bitwise AND can test for one of them even if several are combined into one integer.
        /// </summary>
        [ProtoBuf.ProtoContract(Name = @"enMuShiOperator")]
        public enum enMuShiOperator
            {
                        
            [ProtoBuf.ProtoEnum(Name = @"NONE", Value = 2)]
                NONE = 2,
                        
            [ProtoBuf.ProtoEnum(Name = @"BU_PAI", Value = 4)]
                BU_PAI = 4,
                        
            [ProtoBuf.ProtoEnum(Name = @"PASS", Value = 8)]
                PASS = 8,
                        
            [ProtoBuf.ProtoEnum(Name = @"CUO_PAI", Value = 16)]
                CUO_PAI = 16,
                        
            [ProtoBuf.ProtoEnum(Name = @"CUO_PAI_FINISH", Value = 32)]
                CUO_PAI_FINISH = 32
            }
        
        
        /// <summary>
        /// The values run 1 to 3 in declaration order and do not match the number words in the
        /// names. Casting THREE to int gives 2, not 3, and FIVE gives 3.
        /// </summary>
        [ProtoBuf.ProtoContract(Name = @"enMultiple")]
        public enum enMultiple
            {
                        
            [ProtoBuf.ProtoEnum(Name = @"ONE", Value = 1)]
                ONE = 1,
                        
            [ProtoBuf.ProtoEnum(Name = @"THREE", Value = 2)]
                THREE = 2,
                        
            [ProtoBuf.ProtoEnum(Name = @"FIVE", Value = 3)]
                FIVE = 3
            }
        
        
        /// <summary>
        /// The values are 1 to 4 in order, with no zero member.
        /// </summary>
        [ProtoBuf.ProtoContract(Name = @"enPlayingMethod")]
        public enum enPlayingMethod
            {
                        
            [ProtoBuf.ProtoEnum(Name = @"BA_WANG", Value = 1)]
                BA_WANG = 1,
                        
            [ProtoBuf.ProtoEnum(Name = @"SANGONG_POINT9", Value = 2)]
                SANGONG_POINT9 = 2,
                        
            [ProtoBuf.ProtoEnum(Name = @"TIAN_GONG", Value = 3)]
                TIAN_GONG = 3,
                        
            [ProtoBuf.ProtoEnum(Name = @"MUSHI_FISH", Value = 4)]
                MUSHI_FISH = 4
            }
        
        
        /// <summary>
        /// Like enMuShiOperator, these are single-bit values, here 4 to 32. SANGONG_CUO_PAI and
        /// CUO_PAI both equal 16, and the two finish members both equal 32, so a raw number alone
        /// does not tell which enum it came from.
        /// </summary>
        [ProtoBuf.ProtoContract(Name = @"enSanGongOperator")]
        public enum enSanGongOperator
            {
                        
            [ProtoBuf.ProtoEnum(Name = @"NONE_OPERATOR", Value = 4)]
                NONE_OPERATOR = 4,
                        
            [ProtoBuf.ProtoEnum(Name = @"OPEN_PAI", Value = 8)]
                OPEN_PAI = 8,
                        
            [ProtoBuf.ProtoEnum(Name = @"SANGONG_CUO_PAI", Value = 16)]
                SANGONG_CUO_PAI = 16,
                        
            [ProtoBuf.ProtoEnum(Name = @"SANGONG_CUO_PAI_FINISH", Value = 32)]
                SANGONG_CUO_PAI_FINISH = 32
            }
}
