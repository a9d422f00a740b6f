/// <summary>
/// 界面基类：可打开关闭的界面，同时接收转发来的网络消息；默认什么都不做。
/// </summary>
public abstract class UIViewController : Dialog, ISocketHandler
{
    /// <summary>
    /// Both handlers are empty by default, so a view drops every forwarded message unless it
    /// overrides the method it needs.
    /// </summary>
    public virtual void OnPlatformSocketData(ushort cmd, ProtoBuf.IExtensible body)
    {
    }

    public virtual void OnGameSocketData(ushort cmd, ProtoBuf.IExtensible body)
    {
    }
}
