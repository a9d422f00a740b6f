/*
 * Wraps the check for an installed WeChat app and the login request. Each override goes through
 * the WeixinUtil Java helper over JNI. GetName reports "wx" when the app is installed and
 * "ninthclan" when it is not. Login only sends the auth request; the result arrives later,
 * asynchronously, through the callback component's OnAuthSuccess or OnAuthFail.
 */
using UnityEngine;
using System.Runtime;
using System.Runtime.InteropServices;

namespace Platform
{
    public class WxPlatformSDK : IPlatformSDK
    {

        public WxPlatformSDK()
        {

        }

        public override string GetName()
        {
            // The name comes from a live JNI call on every request, so it can change if the app is
            // installed or removed while the game runs.
            if(IsInstalledWeixin())
            {
                return "wx";
            }
            else
            {
                return "ninthclan";
            }
            
        }

        public override bool IsInstalledWeixin()
        {
            return CallAndroidIsInstalledWeixin();
        }

        public override void Login()
        {
            CallAndroidSendAuthRequest();
        }


        #region android
        bool  CallAndroidIsInstalledWeixin()
        {
            AndroidJavaClass unityPlayerClass = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
            AndroidJavaObject context = unityPlayerClass.GetStatic<AndroidJavaObject>("currentActivity");
            AndroidJavaClass weixinUtilClass = new AndroidJavaClass("com.syrevio.sg.WeixinUtil");
            // Java exceptions are not caught here, so they reach the callers of IsInstalledWeixin
            // and GetName.
            return weixinUtilClass.CallStatic<bool>("installedWeixin");
        }
        #endregion

        #region iOS
        public bool CalliOSIsInstalledWeixin()
        {
           return iOSWeixinIsInstalledWeixin();
        }

        /// <summary>
        /// Like the other __Internal imports, this is resolved from the native iOS library when the
        /// app is linked.
        /// </summary>
        [DllImport("__Internal")]
        private static extern bool iOSWeixinIsInstalledWeixin();
        #endregion

        #region android
        public void CallAndroidSendAuthRequest()
        {
            AndroidJavaClass unityPlayerClass = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
            AndroidJavaObject context = unityPlayerClass.GetStatic<AndroidJavaObject>("currentActivity");
            AndroidJavaClass weixinUtilClass = new AndroidJavaClass("com.syrevio.sg.WeixinUtil");
            // The current activity is the only argument. The auth response does not come back
            // through this call.
            weixinUtilClass.CallStatic("sendAuthRequest",new object[]{context});
        }
        #endregion

        #region iOS
        public void CalliOSSendAuthRequest()
        {
            iOSWeixinSendAuthReq();
        }
        [DllImport("__Internal")]
        private static extern void iOSWeixinSendAuthReq();
        #endregion

    }
}
