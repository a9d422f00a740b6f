/*
 * Unity component that receives native login results. Subclasses forward them to the IPlatformSDK
 * set through PlatformSDK, so that value must be assigned before either method runs.
 */
using UnityEngine;

namespace Platform
{
    public abstract class IPlatformSDKCallback : MonoBehaviour
    {
        public IPlatformSDK _platformSDK;
      
        public abstract void OnAuthSuccess(string token);
        public abstract void OnAuthFail(string msg);

        public IPlatformSDK PlatformSDK
        {
            get
            {
                return _platformSDK;
            }
            set
            {
                _platformSDK = value;
            }
        }
    }
}
