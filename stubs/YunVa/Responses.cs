// Stand-in for the YunVa voice SDK: the response classes its callbacks get (only the fields read), and CmdChannel,
// the channel type of the SDK's native callback.
public class ImThirdLoginResp
{
    public int result;
    public uint userId;
}

public class ImRecordStopResp
{
    public string strfilepath;
    // Length of the recording in milliseconds.
    public uint time;
}

public class ImUploadFileResp
{
    public int result;
    public string msg;
    public string fileurl;
}

public class ImDownLoadFileResp
{
    public int result;
    public string msg;
    public string filename;
}

public class ImRecordFinishPlayResp
{
    public int result;
}

namespace YunvaIM
{
    public class ImChannelLoginResp
    {
    }
}

namespace YvLInterface
{
    public enum CmdChannel
    {
    }
}
