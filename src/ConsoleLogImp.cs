/// <summary>
/// Logger whose constructor registers a single appender that prints to the console.
/// </summary>
public class ConsoleLogImp : LogBase
{
    public ConsoleLogImp(string name) : base(name)
    {
    }

    protected override void InitAppender()
    {
        _appenders.Add(new ConsoleAppender());
    }
}
