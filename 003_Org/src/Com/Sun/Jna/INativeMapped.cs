/*
 * Exposes the Java com/sun/jna/NativeMapped interface, whose implementer turns itself into a
 * native-side Java object, rebuilds an object from such a value, and reports a Java Class for the
 * native side.
 */
using System;
using Android.Runtime;

namespace Com.Sun.Jna {
    [global::Android.Runtime.Register("com/sun/jna/NativeMapped", "", "Com.Sun.Jna.INativeMappedInvoker")]
    public interface INativeMapped : global::Android.Runtime.IJavaObject {

        /// <summary>
        /// Both the argument and the result are plain Java objects, so callers cast the result.
        /// </summary>
        [global::Android.Runtime.Register("fromNative", "(Ljava/lang/Object;Lcom/sun/jna/FromNativeContext;)Ljava/lang/Object;", "GetFromNative_Ljava_lang_Object_Lcom_sun_jna_FromNativeContext_Handler:Com.Sun.Jna.INativeMappedInvoker, DralaFen")]
        global::Java.Lang.Object FromNative (global::Java.Lang.Object p0, global::Com.Sun.Jna.FromNativeContext p1);

        [global::Android.Runtime.Register("nativeType", "()Ljava/lang/Class;", "GetNativeTypeHandler:Com.Sun.Jna.INativeMappedInvoker, DralaFen")]
        global::Java.Lang.Class NativeType ();

        [global::Android.Runtime.Register("toNative", "()Ljava/lang/Object;", "GetToNativeHandler:Com.Sun.Jna.INativeMappedInvoker, DralaFen")]
        global::Java.Lang.Object ToNative ();

    }
}
