/// <summary>
/// Logs to the console and, if UnityLogHelper.Folder is set at construction, to daily files too.
/// </summary>
public class MultiLogImpl : LogBase
{
    public MultiLogImpl(string name) : base(name)
    {
    }

    protected override void InitAppender()
    {
        _appenders.Add(new ConsoleAppender());
        if (UnityLogHelper.Folder != null)
            _appenders.Add(new FileAppender(UnityLogHelper.Folder));
    }
}
