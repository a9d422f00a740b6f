/*
 * Implements the share interface on iOS by calling native functions through
 * DllImport("__Internal"), which in Unity's iOS builds resolves to code linked into the app
 * itself. Each public method passes its arguments straight to the matching extern function.
 */
using UnityEngine;
using System.Runtime.InteropServices;

public class iOSShareSDK : IShareSDK
{
    [DllImport("__Internal")]
    private static extern void iOSWeixinSendSessionReq(string title , string summary , string url);

    [DllImport("__Internal")]
    private static extern void iOSWeixinOpenWeixin();

    [DllImport("__Internal")]
    private static extern void iOSWeixinSendTimelineReq(string title , string summary , string url);

    /// <summary>
    /// A C array carries no size, so the byte buffer is declared with a separate length.
    /// </summary>
    [DllImport("__Internal")]
    private static extern void iOSWeixinSendImageSessionReq(byte[] buffer , int length);

    [DllImport("__Internal")]
    private static extern void iOSQQInitAppId(string appId);

    [DllImport("__Internal")]
    private static extern int iOSQQShare(string title , string summary , string url , string image);

    public iOSShareSDK() {}

	public void InitQQAppId(string appId)
    {
        iOSQQInitAppId(appId);
    }

	public void OpenWeixin()
    {
        iOSWeixinOpenWeixin();
    }

	public void ShareToWeixinMessage(string title, string summary, string url)
    {
        iOSWeixinSendSessionReq(title , summary , url);
    }

	public void ShareImageToWeixinMessage(byte[] buffer)
    {
        // buffer.Length is read here, so buffer must not be null.
        iOSWeixinSendImageSessionReq(buffer , buffer.Length);
    }

	public void ShareToWeixinPengyou(string title, string summary, string url)
    {
        iOSWeixinSendTimelineReq(title , summary , url);
    }

	public void ShareToQQ(string title, string summary, string url, string image)
    {
        iOSQQShare(title , summary , url , image);
    }
}
