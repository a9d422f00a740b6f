using System;

/// <summary>
/// This is unityeditor or platform have not imsdk with simulate.
/// </summary>
public class SimulationIMSDK : IIMSDK
{
    /// <summary>
    /// 初始化imsdk
    /// </summary>
    public override int Init()
    {
        return 0;
    }

    /// <summary>
    /// access IMSDK
    /// default true
    /// </summary>
    /// <param name="nick"></param>
    /// <param name="user"></param>
    /// <param name="cb1"></param>
    public override void Login(string nick, string user, IMSDKLoginDelegate cb1)
    {
        accountLoginCallBack = cb1;
        if(null != accountLoginCallBack)
        {
            // Reports success synchronously, before Login returns, with a fixed user id of 1000.
            // Callers must be ready to receive the callback during the call.
            accountLoginCallBack(true,1000);
        }
    }

    /// <summary>
    /// 玩家退出登陆渠道
    /// </summary>
    /// <param name="cb"></param>
    public override void Logout(IMSDKLogoutDelegate cb)
    {
        
    }

    public override void RecordStart()
    {
       
    }

    /// <summary>
    /// RecordStop, UploadFile, DownloadFile and Logout never invoke the callbacks passed to them.
    /// </summary>
    public override void RecordStop(IMSDKUploadFileDelegate cb)
    {
       
    }

    public override void UploadFile(string filePath, uint time, IMSDKUploadFileDelegate cb)
    {
        
    }

    public override void DownloadFile(string url, string filePath, Action cb)
    {
       
    }

    public override void RecordStartPlayFile(string filepath)
    {
       
    }
    public override void RecordStartPlayUrl(string url)
    {
      
    }
}
