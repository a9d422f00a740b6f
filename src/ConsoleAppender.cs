/*
 * Writes each logging event to standard output as the current local timestamp followed by the
 * message, leaving out level and name.
 */
using System;

public class ConsoleAppender : IAppender
{
    public void DoAppend(LoggingEvent loggingEvent)
    {
        Console.WriteLine(RenderLoggingEvent(loggingEvent));
    }

    private string RenderLoggingEvent(LoggingEvent loggingEvent)
    {
        return DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " " + loggingEvent.Message;
    }
}
