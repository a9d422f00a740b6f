/*
 * Returns the app's package signatures as a string by calling the static getPackageSignatures
 * method of a Java helper class; GetPackageSignatures only forwards to that call.
 */
using UnityEngine;

namespace Base
{
    public class SignaturesUtility
    {
        public SignaturesUtility() { }

        public static string GetPackageSignatures()
        {
            return CallAndroidGetPackageSignatures();
        }


        public static string CallAndroidGetPackageSignatures()
        {
            AndroidJavaClass signaturesUtilClass = new AndroidJavaClass("com.syrevio.sg.SignaturesUtil");
            return signaturesUtilClass.CallStatic<string>("getPackageSignatures");
        }
    }
}
