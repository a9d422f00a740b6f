/// <summary>
/// 分享接口，各平台各有实现
/// </summary>
public interface IShareSDK
{
    void InitQQAppId(string appId);

    void OpenWeixin();

    void ShareToWeixinMessage(string title, string summary, string url);

    void ShareImageToWeixinMessage(byte[] bytes);

    void ShareToWeixinPengyou(string title, string summary, string url);

    /// <summary>
    /// This is the only share that also takes an image string; the WeChat text shares take a title,
    /// a summary and a url.
    /// </summary>
    void ShareToQQ(string title, string summary, string url, string image);
}
