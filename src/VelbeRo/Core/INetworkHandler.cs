namespace VelbeRo.Core
{
    /// <summary>
    /// 标记接口：SocketService.ScanHandler 扫描实现者带 HandlerMethod 的方法
    /// </summary>
    public interface INetworkHandler
    {
    }
}
