/// <summary>
/// 接收转发来的网络消息（大厅服、游戏服）
/// </summary>
public interface ISocketHandler
{
    /// <summary>
    /// Lobby and game server messages arrive through separate methods, so equal cmd numbers from
    /// the two never mix.
    /// </summary>
    void OnPlatformSocketData(ushort cmd, ProtoBuf.IExtensible body);

    void OnGameSocketData(ushort cmd, ProtoBuf.IExtensible body);
}
