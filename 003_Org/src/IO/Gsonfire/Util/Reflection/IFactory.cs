/*
 * Exposes the Java Factory interface, which returns an object for a requested Java Class.
 */
using System;
using Android.Runtime;

namespace IO.Gsonfire.Util.Reflection {
    [global::Android.Runtime.Register("io/gsonfire/util/reflection/Factory", "", "IO.Gsonfire.Util.Reflection.IFactoryInvoker")]
    public interface IFactory : global::Android.Runtime.IJavaObject {

        /// <summary>
        /// The method-level type parameter T is erased, so the result comes back as
        /// Java.Lang.Object and needs a cast.
        /// </summary>
        [global::Android.Runtime.Register("get", "(Ljava/lang/Class;)Ljava/lang/Object;", "GetGet_Ljava_lang_Class_Handler:IO.Gsonfire.Util.Reflection.IFactoryInvoker, DralaFen")]
        [global::Java.Interop.JavaTypeParameters(new global::System.String[]{"T"})]
        global::Java.Lang.Object Get (global::Java.Lang.Class p0);

    }
}
