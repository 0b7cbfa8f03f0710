/*
 * Exposes the Java com/sun/jna/InvocationMapper interface to managed code, and calls route through
 * the invoker type that Register names.
 */
using Android.Runtime;

namespace Com.Sun.Jna {
    [global::Android.Runtime.Register("com/sun/jna/InvocationMapper", "", "Com.Sun.Jna.IInvocationMapperInvoker")]
    public interface IInvocationMapper : global::Android.Runtime.IJavaObject {

        /// <summary>
        /// Returns a Java InvocationHandler built for the given NativeLibrary and reflected Method.
        /// </summary>
        [global::Android.Runtime.Register("getInvocationHandler", "(Lcom/sun/jna/NativeLibrary;Ljava/lang/reflect/Method;)Ljava/lang/reflect/InvocationHandler;", "GetGetInvocationHandler_Lcom_sun_jna_NativeLibrary_Ljava_lang_reflect_Method_Handler:Com.Sun.Jna.IInvocationMapperInvoker, DralaFen")]
        global::Java.Lang.Reflect.IInvocationHandler GetInvocationHandler (global::Com.Sun.Jna.NativeLibrary p0, global::Java.Lang.Reflect.Method p1);

    }
}
