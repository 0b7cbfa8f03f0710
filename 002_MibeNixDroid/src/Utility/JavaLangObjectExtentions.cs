/*
 * Extension that casts any Java object to the Firebase short dynamic link interface using the
 * Android runtime's JavaCast.
 */
using System;
using Android.Runtime;
using Firebase.DynamicLinks;
using Java.Lang;

namespace MibeNix.Droid.Utility
{
    public static class JavaLangObjectExtentions
    {
        public static IShortDynamicLink JVCast<T>(this Java.Lang.Object obj)
        {
            return obj.JavaCast<IShortDynamicLink>();
        }
    }
}
