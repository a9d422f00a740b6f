using UnityEngine;
using YunvaIM;

public static class IMSDKHelper
{
    public static IIMSDK CreateIMSDK()
    {
        IIMSDK imsdk = null;
        // Always returns the YunVa implementation. This method never chooses SimulationIMSDK.
        imsdk = new YVIMSDK();

        return imsdk;
    }
}
