/*
 * Receives WeChat login results, raises the matching login event on the assigned platform SDK, and
 * then logs the outcome.
 */
using UnityEngine;

namespace Platform
{
    public class WxPlatformSDKCallback : IPlatformSDKCallback
    {
        private ILog _log;

        public WxPlatformSDKCallback()
        {
            
        }

        /// <summary>
        /// The log is created here, so auth callbacks must arrive after Start has run.
        /// </summary>
        void Start()
        {
            _log = OneLog.GetMultiLog<UserManager>();
        }

        public override void OnAuthFail(string msg)
        {
            if (null != _platformSDK.OnLoginFail)
            {
                _platformSDK.OnLoginFail("微信登陆失败 : " + msg);
            }
            _log.Debug("微信登陆失败 : " + msg);
        }

        /// <summary>
        /// The parameter carries the auth code from the login. It is passed to the success event
        /// unchanged.
        /// </summary>
        public override void OnAuthSuccess(string code)
        {
            if (null != _platformSDK.OnLoginSuccess)
            {
                _platformSDK.OnLoginSuccess(code);
            }
            _log.Debug("微信登陆成功");
        }
    }
}
