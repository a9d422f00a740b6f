/*
 * Implements the voice service contract on top of the YunVa IM singleton. Every call is
 * asynchronous: the service later runs lambdas that turn its responses into the delegates the
 * caller passed in. A recording goes from RecordStart to RecordStop, which uploads the finished
 * file. The upload then deletes the local file and reports the URL through the caller's delegate.
 */
using System;
using UnityEngine;
using YunvaIM;

public class YVIMSDK : IIMSDK
{
    private const int YUNVA_APPID = 0;
    private ILog _log = null;

    public override int Init()
    {
        // UploadFile, DownloadFile and RecordStartPlayUrl write to this log, so Init must run
        // before them.
        _log = OneLog.GetFileLog<YVIMSDK>();
        uint channelId = 0;
        //第三方渠道ID
        uint appId = YUNVA_APPID;
        // The return code is logged and handed back to the caller unchecked.
        int ret = MonoSingleton<YunVaImSDK>.instance.YunVa_Init(channelId, appId, Application.persistentDataPath, false);
        _log.Debug("YVIMSDK Init ret : " + ret);
        return ret;
    }

    public override void Login(string nick, string userId, IMSDKLoginDelegate cb1 )
    {
        // The delegate is kept in a shared field. If Login is called again before the first answer
        // arrives, both responses go to the newer delegate.
        accountLoginCallBack = cb1;

        // Doubled braces stay literal in string.Format. For example, nick "Ann" and id "7" give
        // {"nickname":"Ann","uid":"7"}. Backslashes and quotes in the nick are escaped for JSON.
        string userFormat = "{{\"nickname\":\"{0}\",\"uid\":\"{1}\"}}";
        string extend = string.Format(userFormat, nick.Replace("\\", "\\\\").Replace("\"", "\\\""), userId);

        // Success means a response result of 0. The id passed on comes from the response, not from
        // the userId argument. The channel-login response is ignored.
        MonoSingleton<YunVaImSDK>.instance.YunVaOnLogin(extend, "1", new string[1] { "0x001" }, 0, (ImThirdLoginResp thirdLogin) =>
        {
            if (null != accountLoginCallBack)
            {
                accountLoginCallBack(0 == thirdLogin.result, thirdLogin.userId);
            }
        }, (YunvaIM.ImChannelLoginResp channelResp) =>
        {
        });
    }

    public override void Logout(IMSDKLogoutDelegate cb)
    {
        // The delegate is neither stored nor called, so callers get no logout notification.
        MonoSingleton<YunVaImSDK>.instance.YunVaLogOut();
    }

    public override void RecordStart()
    {
        //一个调开始录音，结束录音的过程
        string filePath = string.Format("{0}/yunva_audio/{1}.amr", Application.persistentDataPath, DateTime.Now.ToFileTime());
        // The file name is the current time as a Windows file time (100-nanosecond ticks), so each
        // recording started at a different tick gets its own path.
        MonoSingleton<YunVaImSDK>.instance.RecordStartRequest(filePath, "");
    }

    public override void RecordStop(IMSDKUploadFileDelegate cb)
    {
        // When the stop response has no file path, nothing is uploaded and cb is never called.
        MonoSingleton<YunVaImSDK>.instance.RecordStopRequest(data =>
        {
            if (!string.IsNullOrEmpty(data.strfilepath))
            {
                var fileName = data.strfilepath;
                var time = data.time;
                // The recording length from the stop response travels with the file, so the upload
                // callback can report it.
                UploadFile(fileName, time, cb);
            }
        });
    }

    public override void UploadFile(string filePath, uint time, IMSDKUploadFileDelegate cb)
    {
        _log.Debug("上传文件" + filePath);
        // The local file is deleted on every response, success or failure, so a failed upload
        // cannot be retried from it.
        MonoSingleton<YunVaImSDK>.instance.UploadFileRequest(filePath, "", data =>
        {
            if (System.IO.File.Exists(filePath))
            {
                System.IO.File.Delete(filePath);
            }
            if (data.result == 0)
            {
                _log.Debug("上传成功" + data.fileurl);
                if (null != cb)
                {
                    // cb runs only when the result is 0. On failure, the error is only logged.
                    cb(time, data.fileurl);
                }
            }
            else
            {
                _log.Error("上传失败" + data.msg);
            }
        });
    }

    public override void DownloadFile(string url, string filePath, Action cb)
    {
        // cb takes no arguments and runs only when the result is 0, so the caller must already
        // hold filePath in order to use the download.
        MonoSingleton<YunVaImSDK>.instance.DownLoadFileRequest(url, filePath, "", data =>
        {
            if (data.result == 0)
            {
                _log.Debug( "下载成功" + data.filename);
                if (null != cb)
                    cb();
            }
            else
            {
                _log.Error("下载失败" + data.msg);
            }
        });
    }

    //播放下载的文件，回调播放结束
    public override void RecordStartPlayFile(string filepath)
    {
        // The cookie is the current file time as text. The completion lambda is empty, so nothing
        // is reported back to the caller.
        string cookie = DateTime.Now.ToFileTime().ToString();

        MonoSingleton<YunVaImSDK>.instance.RecordStartPlayRequest(filepath, "", cookie, data =>
        {
        }
        );
    }

    //下载和播放文件合并，直接处理文件的播放
    public override void RecordStartPlayUrl(string url)
    {
        _log.Debug("RecordStartPlayUrl　" + url);
        string cookie = DateTime.Now.ToFileTime().ToString();
        // Passes an empty file path together with the URL, the reverse of RecordStartPlayFile. The
        // completion only logs whether the result was 0.
        MonoSingleton<YunVaImSDK>.instance.RecordStartPlayRequest("", url, cookie, (data) =>
        {
            //播放完毕后回调来判断是否播放成功
            if (data.result == 0)
            {
                _log.Debug("URL播放成功" + url);
            }
            else
            {
                _log.Debug("URL播放失败" + url);
            }
        }
        );
    }
}
