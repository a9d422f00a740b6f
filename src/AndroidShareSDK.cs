/*
 * Implements the share interface on Android by forwarding each public method to a private Call
 * method, which invokes a static method on a Java helper class through Unity's JNI bridge. Most of
 * these calls first read the current activity from the static currentActivity field of
 * com.unity3d.player.UnityPlayer. They then pass it, followed by the caller's arguments, to QQUtil
 * or WeixinUtil. No state is kept between calls, so the Java classes and the activity are looked
 * up again on every call. The QQ app id reaches the Java side only through InitQQAppId, separately
 * from ShareToQQ.
 */
using UnityEngine;

public class AndroidShareSDK : IShareSDK
{
    public AndroidShareSDK() {}

    public void InitQQAppId(string appId)
    {
        CallQQAndroidInitAppId(appId);
	}

    public void OpenWeixin()
    {
        CallWeixinAndroidOpenWeixin();
    }

    public void ShareToWeixinMessage(string title, string summary, string url)
    {
        CallWeixinAndroidSendSessionReq(title , summary , url);
    }

    public void ShareImageToWeixinMessage(byte[] bytes)
    {
        CallWeixinAndroidSendBitmapReq(bytes);
    }

    public void ShareToWeixinPengyou(string title, string summary, string url)
    {
        CallWeixinAndroidSendTimelineReq(title, summary, url);
    }

    public void ShareToQQ(string title, string summary, string url, string image)
    {
        CallQQAndroidShare(title, summary, url, image);
    }

    /// <summary>
    /// The activity is passed as the first argument so the Java helper gets an Android context
    /// along with the app id.
    /// </summary>
    void CallQQAndroidInitAppId(string appId)
    {
        AndroidJavaClass unityPlayer = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
        AndroidJavaObject currentActivity = unityPlayer.GetStatic<AndroidJavaObject> ("currentActivity");
        AndroidJavaClass util = new AndroidJavaClass("com.syrevio.sg.QQUtil");
        util.CallStatic("initAppId", currentActivity, appId);
    }

	void CallWeixinAndroidOpenWeixin()
    {
        AndroidJavaClass unityPlayer = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
		AndroidJavaObject currentActivity = unityPlayer.GetStatic<AndroidJavaObject> ("currentActivity");
        AndroidJavaClass util = new AndroidJavaClass("com.syrevio.sg.WeixinUtil");
        // openWeixin is invoked with no arguments, unlike the other WeixinUtil calls.
        util.CallStatic("openWeixin");
    }

    void CallWeixinAndroidSendBitmapReq(byte[] bytes)
    {
        AndroidJavaClass unityPlayer = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
		AndroidJavaObject currentActivity = unityPlayer.GetStatic<AndroidJavaObject> ("currentActivity");
        AndroidJavaClass util = new AndroidJavaClass("com.syrevio.sg.WeixinUtil");
        // The byte array goes through unchanged as the second argument, after the activity.
        util.CallStatic("sendBitmapReq", currentActivity, bytes);
    }

    void CallWeixinAndroidSendSessionReq(string title, string summary, string url)
    {
        AndroidJavaClass unityPlayer = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
		AndroidJavaObject currentActivity = unityPlayer.GetStatic<AndroidJavaObject> ("currentActivity");
        AndroidJavaClass util = new AndroidJavaClass("com.syrevio.sg.WeixinUtil");
        // The arguments are passed positionally, so their order here must match the Java method's
        // parameters.
        util.CallStatic("sendSessionReq", currentActivity, title, summary, url);
    }

    void CallWeixinAndroidSendTimelineReq(string title, string summary, string url)
    {
        AndroidJavaClass unityPlayer = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
		AndroidJavaObject currentActivity = unityPlayer.GetStatic<AndroidJavaObject> ("currentActivity");
        AndroidJavaClass util = new AndroidJavaClass("com.syrevio.sg.WeixinUtil");
        // Same arguments as the session request; only the Java method name differs.
        util.CallStatic("sendTimelineReq", currentActivity, title, summary, url);
    }

    void CallQQAndroidShare(string title, string summary, string url, string image)
    {
        AndroidJavaClass unityPlayer = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
		AndroidJavaObject currentActivity = unityPlayer.GetStatic<AndroidJavaObject> ("currentActivity");
        AndroidJavaClass util = new AndroidJavaClass("com.syrevio.sg.QQUtil");
        // The image is passed as a string in fourth place, after title, summary and url.
        util.CallStatic("share", currentActivity, title, summary, url, image);
    }
}
