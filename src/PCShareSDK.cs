/*
 * Supplies the share interface with methods that do nothing, so callers on editor and desktop
 * builds can invoke sharing without platform checks.
 */
using UnityEngine;

public class PCShareSDK : IShareSDK
{
    public PCShareSDK() { }

    public void InitQQAppId(string appId) { }

    public void OpenWeixin() {}

    public void ShareToWeixinMessage(string title, string summary, string url) {}

    public void ShareImageToWeixinMessage(byte[] bytes) {}

    public void ShareToWeixinPengyou(string title, string summary, string url) {}

    public void ShareToQQ(string title, string summary, string url, string image) {}
}
