/*
 * Exposes the Java com/sun/jna/FunctionMapper interface to managed code, tying its one method to
 * the Java name and JNI signature given in the Register attribute.
 */
using System;
using Android.Runtime;

namespace Com.Sun.Jna {
    [global::Android.Runtime.Register("com/sun/jna/FunctionMapper", "", "Com.Sun.Jna.IFunctionMapperInvoker")]
    public interface IFunctionMapper : global::Android.Runtime.IJavaObject {

        /// <summary>
        /// Takes a NativeLibrary and a reflected Method and returns a String.
        /// </summary>
        [global::Android.Runtime.Register("getFunctionName", "(Lcom/sun/jna/NativeLibrary;Ljava/lang/reflect/Method;)Ljava/lang/String;", "GetGetFunctionName_Lcom_sun_jna_NativeLibrary_Ljava_lang_reflect_Method_Handler:Com.Sun.Jna.IFunctionMapperInvoker, DralaFen")]
        string GetFunctionName (global::Com.Sun.Jna.NativeLibrary p0, global::Java.Lang.Reflect.Method p1);

    }
}
