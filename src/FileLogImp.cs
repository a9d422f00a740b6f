/// <summary>
/// File-only logger; if UnityLogHelper.Folder is unset at construction, it drops every message.
/// </summary>
public class FileLogImp : LogBase
{
    public FileLogImp(string name) : base(name)
    {
    }

    protected override void InitAppender()
    {
        if (UnityLogHelper.Folder != null)
            _appenders.Add(new FileAppender(UnityLogHelper.Folder));
    }
}
