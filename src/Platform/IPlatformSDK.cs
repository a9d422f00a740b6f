/*
 * Base for third-party login providers. Callers subscribe to OnLoginSuccess and OnLoginFail, and a
 * callback component raises them.
 */
using UnityEngine;

namespace Platform
{
    public abstract class IPlatformSDK
    {

        //获得登陆的回调，做分发
        public System.Action<string> OnLoginSuccess;
        public System.Action<string> OnLoginFail;


        public abstract string GetName();
        public abstract bool IsInstalledWeixin();
        public abstract void Login();
    }
}
