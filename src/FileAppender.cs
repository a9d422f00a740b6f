/*
 * Appends log events to a daily UTF-8 text file inside the folder given to the constructor.
 * DoAppend holds a lock, makes sure the folder and the day's file exist, then appends one rendered
 * line. If any step fails, the exception is printed to the console and the event is dropped rather
 * than thrown to the caller.
 */
using System;
using System.IO;
using System.Text;

public class FileAppender : IAppender
{
    /// <summary>
    /// Static, so every FileAppender instance shares one lock and writes from all loggers run one
    /// at a time, not just writes per instance.
    /// </summary>
    private static readonly object _writeLock = new object();

    private string _folder;

    public FileAppender(string folder)
    {
        _folder = folder;
    }

    /// <summary>
    /// 每天一个文件：Folder/yyyy-MM-dd.log；各线程的写入排队进行
    /// </summary>
    public void DoAppend(LoggingEvent loggingEvent)
    {
        lock (_writeLock)
        {
            if (!CreateFolderIfNeed())
            {
                return;
            }

            // The file name is the current local date, so events after midnight go to a new file;
            // this date and the entry's timestamp come from separate DateTime.Now reads.
            string filepath = Path.Combine(_folder, DateTime.Now.ToString("yyyy-MM-dd") + ".log");
            if (CreateFileIfNeed(filepath))
            {
                Write2File(filepath, RenderLoggingEvent(loggingEvent));
            }
        }
    }

    private string RenderLoggingEvent(LoggingEvent loggingEvent)
    {
        // The trailing \r\n ends each entry, since AppendAllText adds no line break of its own.
        return DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " [" + loggingEvent.Level.ToString() + "] " +
               loggingEvent.Message + "\r\n";
    }

    private bool CreateFolderIfNeed()
    {
        try
        {
            if (!Directory.Exists(_folder))
            {
                DirectoryInfo directory = Directory.CreateDirectory(_folder);
                if (directory == null)
                {
                    return false;
                }
            }
        }
        catch (Exception e)
        {
            Console.WriteLine(e.ToString());
            return false;
        }

        return true;
    }

    private bool CreateFileIfNeed(string filepath) // 判断文件名是否存在，不存在则新建一个
    {
        if (!File.Exists(filepath))
        {
            try
            {
                FileStream fs = File.Create(filepath);
                if (fs == null)
                {
                    return false;
                }

                // Closing releases the handle so the later AppendAllText can open the file.
                fs.Close();
            }
            catch (Exception e)
            {
                Console.WriteLine(e.ToString());
                return false;
            }
        }

        return true;
    }

    private bool Write2File(string filepath, string message)
    {
        try
        {
            File.AppendAllText(filepath, message, Encoding.UTF8);
        }
        catch (Exception e)
        {
            Console.WriteLine(e.ToString());
            return false;
        }

        return true;
    }
}
