/// <summary>
/// 日志接口：消息可以是任意对象，输出时取 ToString()
/// </summary>
public interface ILog
{
    void Debug(object message);

    void Warning(object message);

    void Error(object message);
}
