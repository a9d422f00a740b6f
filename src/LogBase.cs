/*
 * Base logger that builds one LoggingEvent per call and passes it to each registered appender in
 * list order. Subclasses fill the appender list in InitAppender, which the constructor calls once.
 */
using System.Collections.Generic;

public abstract class LogBase : ILog
{
    protected string _name;

    protected abstract void InitAppender();

    /// <summary>
    /// Set by its field initializer before the constructor body runs, so the list already exists
    /// when InitAppender adds to it.
    /// </summary>
    protected List<IAppender> _appenders = new List<IAppender>();

    protected LogBase(string name)
    {
        _name = name;
        InitAppender();
    }

    public void Debug(object message)
    {
        var loggingEvent = new LoggingEvent(_name, message.ToString(), LogLevel.Debug);
        for (int i = 0; i < _appenders.Count; i++)
        {
            _appenders[i].DoAppend(loggingEvent);
        }
    }

    public void Warning(object message)
    {
        var loggingEvent = new LoggingEvent(_name, message.ToString(), LogLevel.Warning);
        for (int i = 0; i < _appenders.Count; i++)
        {
            _appenders[i].DoAppend(loggingEvent);
        }
    }

    public void Error(object message)
    {
        var loggingEvent = new LoggingEvent(_name, message.ToString(), LogLevel.Error);
        for (int i = 0; i < _appenders.Count; i++)
        {
            _appenders[i].DoAppend(loggingEvent);
        }
    }
}
