/*
 * Exposes the Java ToNativeConverter interface, a converter that reports a Java Class and turns a
 * Java object, with a ToNativeContext, into another Java object.
 */
using System;
using Android.Runtime;

namespace Com.Sun.Jna {
    [global::Android.Runtime.Register("com/sun/jna/ToNativeConverter", "", "Com.Sun.Jna.IToNativeConverterInvoker")]
    public interface IToNativeConverter : global::Android.Runtime.IJavaObject {

        [global::Android.Runtime.Register("nativeType", "()Ljava/lang/Class;", "GetNativeTypeHandler:Com.Sun.Jna.IToNativeConverterInvoker, DralaFen")]
        global::Java.Lang.Class NativeType ();

        /// <summary>
        /// Unlike INativeMapped.ToNative, this takes the value to convert as an argument instead of
        /// converting itself.
        /// </summary>
        [global::Android.Runtime.Register("toNative", "(Ljava/lang/Object;Lcom/sun/jna/ToNativeContext;)Ljava/lang/Object;", "GetToNative_Ljava_lang_Object_Lcom_sun_jna_ToNativeContext_Handler:Com.Sun.Jna.IToNativeConverterInvoker, DralaFen")]
        global::Java.Lang.Object ToNative (global::Java.Lang.Object p0, global::Com.Sun.Jna.ToNativeContext p1);

    }
}
