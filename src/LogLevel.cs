/// <summary>
/// 日志级别，输出时写它的名字
/// </summary>
public enum LogLevel
{
    Debug,
    Warning,
    Error,
}
