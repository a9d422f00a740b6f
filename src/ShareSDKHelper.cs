using UnityEngine;

public static class ShareSDKHelper
{
    public static IShareSDK CreateShareSDK()
    {
#if UNITY_EDITOR || UNITY_STANDALONE_WIN
        IShareSDK sdk = new PCShareSDK();
#elif UNITY_ANDROID
		IShareSDK sdk = new AndroidShareSDK();
#elif UNITY_IOS
        IShareSDK sdk = new iOSShareSDK();
#else
        IShareSDK sdk = new PCShareSDK();
#endif

        return sdk;
    }
}
