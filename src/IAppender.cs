/// <summary>
/// 日志输出端：每条日志事件交给它写出
/// </summary>
public interface IAppender
{
    void DoAppend(LoggingEvent loggingEvent);
}
