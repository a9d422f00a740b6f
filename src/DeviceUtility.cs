using UnityEngine;
using System;
using System.Runtime.InteropServices;

public class DeviceUtility
{
    public static string GetDeviceId()
    {
        string deviceUid = null;

#if UNITY_IOS && !UNITY_EDITOR
        deviceUid = CalliOSGetDeviceId();
#elif UNITY_ANDROID && !UNITY_EDITOR
        deviceUid = CallAndroidGetDeviceId();
#else
        deviceUid = SystemInfo.deviceUniqueIdentifier;
#endif
        
        return deviceUid;
    }

    public static int GetBatteryLevel()
    {
        int batteryLevel = 0;

#if UNITY_IOS && !UNITY_EDITOR
        batteryLevel = CalliOSGetBatteryLevel();
#else
        batteryLevel = CallAndroidGetBatteryLevel();
#endif

        return batteryLevel;
    }

    public static void CopyContent2Clipboard(string content)
    {
#if UNITY_IOS && !UNITY_EDITOR
        CalliOSCopy2Clipboard(content);
#elif UNITY_ANDROID && !UNITY_EDITOR
        CallAndroidCopy2Clipboard(content);
#endif
    }

    public static string GetIPv6Address(string ipv4)
    {
        // Returns the input unchanged, whatever the platform.
        return ipv4;
    }

    public static int CallAndroidGetBatteryLevel()
    {
        try
        {
            AndroidJavaClass unityPlayer = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
            AndroidJavaObject context = unityPlayer.GetStatic<AndroidJavaObject>("currentActivity");
            return context.Call<int>("GetBatteryLevel", new object[] { "battery" });
        }
        catch (Exception e)
        {
            // Any exception from the Java call is logged here rather than passed to the caller.
            Debug.Log("Failed to read battery power; " + e.Message);
        }
        // Failure reads as 100, a full battery, so callers cannot tell it apart from a real
        // reading.
        return 100;
    }

    /// <summary>
    /// Falls back in order: IMEI, then MAC, then Unity's deviceUniqueIdentifier. Null and empty
    /// both count as missing. Exceptions from the Java calls are not caught here.
    /// </summary>
    public static string CallAndroidGetDeviceId()
    {
        string deviceUid = CallAndroidGetIMEI();
        if (string.IsNullOrEmpty(deviceUid))
        {
            deviceUid = CallAndroidGetMAC();
            if (string.IsNullOrEmpty(deviceUid))
            {
                deviceUid = SystemInfo.deviceUniqueIdentifier;
            }
        }
        return deviceUid;
    }

    public static string CallAndroidGetIMEI()
    {
        AndroidJavaClass unityPlayer = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
        AndroidJavaObject context = unityPlayer.GetStatic<AndroidJavaObject>("currentActivity");
        AndroidJavaClass deviceUtil = new AndroidJavaClass("com.syrevio.sg.DeviceUtil");
        // The Java helper gets the current activity as its only argument.
        return deviceUtil.CallStatic<string>("getIMEI",new object[]{context});
    }

    public static string CallAndroidGetMAC()
    {
        AndroidJavaClass deviceUtil = new AndroidJavaClass("com.syrevio.sg.DeviceUtil");
        return deviceUtil.CallStatic<string>("getMac" );
    }
    
    public static void CallAndroidCopy2Clipboard(string content)
    {
        AndroidJavaClass unityPlayer = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
        AndroidJavaObject context = unityPlayer.GetStatic<AndroidJavaObject>("currentActivity");
        AndroidJavaClass deviceUtil = new AndroidJavaClass("com.syrevio.sg.DeviceUtil");
        // Argument order must match the Java signature: the activity first, then the text.
        deviceUtil.CallStatic("copy2Clipboard", new object[] { context , content });
    }

    [DllImport("__Internal")]
    private static extern string iOSGetUDID();
    private static int CalliOSGetBatteryLevel()
    {
        return iOSGetBatteryLevel();
    }
    private static string CalliOSGetDeviceId()
    {
        return iOSGetUDID();
    }
    
    [DllImport("__Internal")]
    private static extern void iOSCopy2Clipboard(string str);
    
    private static void CalliOSCopy2Clipboard(string content)
    {
        iOSCopy2Clipboard(content);
    }

    [DllImport("__Internal")]
    private static extern int iOSGetBatteryLevel();

	[DllImport("__Internal")]
	private static extern string iOSGetIPv6(string ipv4);

    private static string CalliOSGetIPv6(string content)
    {
        return iOSGetIPv6(content);

    }
}
