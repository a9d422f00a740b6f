/*
 * Static entry point that returns loggers named after a type's full name. Each getter returns the
 * wrapLogger entry for that name if one exists; otherwise it constructs a logger of its own kind:
 * console, file or both.
 */
using System.Collections.Generic;

public class OneLog
{
    /// <summary>
    /// Keyed by Type.FullName and shared by all getters, so a found entry is returned whichever
    /// kind of logger was requested.
    /// </summary>
    private static Dictionary<string, ILog> wrapLogger = new Dictionary<string, ILog>();

    public static ILog DefaultLog
    {
        get
        {
            ILog log;
            if (!wrapLogger.TryGetValue(typeof(OneLog).FullName, out log))
            {
                log = new ConsoleLogImp(typeof(OneLog).FullName);
            }

            return log;
        }
    }

    public static ILog GetConsoleLog<T>()
    {
        ILog log;
        if (!wrapLogger.TryGetValue(typeof(T).FullName, out log))
        {
            log = new ConsoleLogImp(typeof(T).FullName);
        }

        return log;
    }

    public static ILog GetFileLog<T>()
    {
        ILog log;
        if (!wrapLogger.TryGetValue(typeof(T).FullName, out log))
        {
            log = new FileLogImp(typeof(T).FullName);
        }

        return log;
    }

    public static ILog GetMultiLog<T>()
    {
        ILog log;
        if (!wrapLogger.TryGetValue(typeof(T).FullName, out log))
        {
            log = new MultiLogImpl(typeof(T).FullName);
        }

        return log;
    }
}
