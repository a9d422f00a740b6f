/// <summary>
/// Record of one log call: logger name, already stringified message and level, set in the
/// constructor and only readable afterwards.
/// </summary>
public class LoggingEvent
{
    private string _name;
    private string _message;
    private LogLevel _level;

    public LoggingEvent(string name, string message, LogLevel level)
    {
        _name = name;
        _message = message;
        _level = level;
    }

    public string Name
    {
        get { return _name; }
    }

    public string Message
    {
        get { return _message; }
    }

    public LogLevel Level
    {
        get { return _level; }
    }
}
