/*
 * Declares the callback delegate shapes and small option enums for a Unity voice and
 * instant-messaging client. The enums hold no state and only name the numeric codes passed across
 * that interface.
 */
using UnityEngine;
using YvLInterface;

namespace YunvaIM
{
    public delegate void Callback<T>(T arg1);

    public delegate void YvCallBack(CmdChannel type,uint cmdid,uint parser ,uint context);



    public enum YvNet{
        YvNetDisconnect = 0,
        YvNetConnect = 1
    }

    //语音文本转换语种
    public enum Yvimspeech_language{
        im_speech_zn = 1,                       //普通话
        im_speech_ct= 2,                        // 粤语
        im_speech_en = 3                        // 英语
    }
    //语音文本转换语音输出语种
    public enum yvimspeech_outlanguage{
        im_speechout_simplified = 0,                       //简体中文
        im_speechout_traditional= 1,                       // 繁体中文
    }
    //日志等级
    public enum YvlogLevel    {
        LOG_LEVEL_OFF = 0,
        /// <summary>
        /// Only DEBUG has an explicit value, so INFO and ERROR take 2 and 3 by counting on from 1.
        /// </summary>
        LOG_LEVEL_DEBUG =1,
        LOG_LEVEL_INFO,
        LOG_LEVEL_ERROR
    };

     /**  标识语音存储方式 */
    public enum yvspeech {
        speech_file 		     = 0,	/**< 语音识别文件保存*/
        speech_file_and_url = 1,	/**< 语音识别本地与上传到yunav语音服务器方式文件保存*/
        speech_url          = 2,	/**< 语音识别只上传到yunav语音服务器方式文件保存*/
        speech_live         = 3		//语音转文本，仅通过YvSpeechRecorderListener回调函数语音转出文本内容。
    } ;


}
