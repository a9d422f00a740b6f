/*
 * Factory that returns a new YVIMSDK as the IIMSDK implementation on every call, whatever the
 * platform.
 */
using UnityEngine;
using YunvaIM;

public static class IMSDKHelper
{
    public static IIMSDK CreateIMSDK()
    {
        return new YVIMSDK();
    }
}
