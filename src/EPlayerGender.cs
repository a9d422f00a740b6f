// 玩家性别就是协议里的 PlayerGender（Man = 1, Women = 2）
global using EPlayerGender = VelbeRo.Protobuf.PlayerGender;
