/*
 * Creates the share SDK in Awake, before any button can be pressed. The buttons send the same
 * title, description and page link either as a WeChat message or to WeChat Moments.
 */
using UnityEngine;
using UnityEngine.UI;

public class ShareUI : Dialog
{
    private IShareSDK shareSDK;

    // Use this for initialization
    void Awake ()
    {
        shareSDK = ShareSDKHelper.CreateShareSDK();
    }

    public void OnButtonWeChat()
    {
        shareSDK.ShareToWeixinMessage("JQK木虱", "全民健身，趣味棋牌。推崇趣味竞技，提倡创新、协调、绿色、开放、共享。", "http://share.example/");
    }

    public void OnButtonCircle()
    {
        shareSDK.ShareToWeixinPengyou("JQK木虱", "全民健身，趣味棋牌。推崇趣味竞技，提倡创新、协调、绿色、开放、共享。", "http://share.example/");
    }
}
