// Stand-in for the Java side of the Android bridge: the methods and fields that the game reaches through
// AndroidJavaClass/AndroidJavaObject (com.unity3d.player.UnityPlayer, the activity, com.syrevio.sg.WeixinUtil, QQUtil,
// DeviceUtil, SignaturesUtil), each a small C# function under "<Java class>.<member>".
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    internal static class JavaMethods
    {
        private const string Activity = "android.app.Activity";
        private static readonly Dictionary<string, Func<object[], object>> _methods =
            new Dictionary<string, Func<object[], object>>();

        static JavaMethods()
        {
            Answer("com.unity3d.player.UnityPlayer.currentActivity", args => new AndroidJavaObject(Activity));
            Answer(Activity + ".GetBatteryLevel", args => 100);
            Answer("com.syrevio.sg.WeixinUtil.installedWeixin", args => true);
            Answer("com.syrevio.sg.WeixinUtil.sendAuthRequest", SendAuthRequest);
            Print("com.syrevio.sg.WeixinUtil.openWeixin");
            Print("com.syrevio.sg.WeixinUtil.sendSessionReq");
            Print("com.syrevio.sg.WeixinUtil.sendTimelineReq");
            Print("com.syrevio.sg.WeixinUtil.sendBitmapReq");
            Print("com.syrevio.sg.QQUtil.initAppId");
            Print("com.syrevio.sg.QQUtil.share");
            Answer("com.syrevio.sg.DeviceUtil.getIMEI", args => EngineDriver.DeviceId);
            // What Android (6 and later) gives apps that ask for the MAC address.
            Answer("com.syrevio.sg.DeviceUtil.getMac", args => "02:00:00:00:00:00");
            Print("com.syrevio.sg.DeviceUtil.copy2Clipboard");
            Answer("com.syrevio.sg.SignaturesUtil.getPackageSignatures", args => "stand-in-package-signature");
        }

        // A missing member fails as a missing Java method would.
        public static object Invoke(string className, string member, object[] args)
        {
            Func<object[], object> method;
            if (!_methods.TryGetValue(className + "." + member, out method))
            {
                throw new Exception("java.lang.NoSuchMethodError: " + className + "." + member);
            }
            return method(args);
        }

        private static void Answer(string name, Func<object[], object> method)
        {
            _methods[name] = method;
        }

        // The member prints its call; the activity argument shows as its class name, a byte[] as its length.
        private static void Print(string name)
        {
            _methods[name] = args =>
            {
                IEnumerable<string> shown = args.Select(a => a is AndroidJavaObject o ? o._className
                    : a is byte[] bytes ? "byte[" + bytes.Length + "]" : "\"" + a + "\"");
                Console.WriteLine("[Android] " + name + "(" + string.Join(", ", shown) + ")");
                return null;
            };
        }

        // Like the WeChat SDK: the answer comes in a later frame than the call, as UnitySendMessage does it, with
        // OnAuthSuccess(code) to the object that holds the WxPlatformSDKCallback, on the main thread.
        private static object SendAuthRequest(object[] args)
        {
            string code = Guid.NewGuid().ToString("N");
            int callFrame = Time.frameCount;
            Action<float> deliver = null;
            deliver = deltaTime =>
            {
                if (Time.frameCount == callFrame)
                {
                    return;
                }
                EngineDriver.FrameUpdate -= deliver;
                GameObject receiver = EngineDriver.AllGameObjects.FirstOrDefault(go =>
                    go.GetComponents<Component>().Any(c => c.GetType().Name == "WxPlatformSDKCallback"));
                if (receiver == null)
                {
                    Console.WriteLine("[Android] WeChat auth answer dropped: no WxPlatformSDKCallback");
                    return;
                }
                receiver.SendMessage("OnAuthSuccess", code);
            };
            EngineDriver.FrameUpdate += deliver;
            return null;
        }
    }
}
