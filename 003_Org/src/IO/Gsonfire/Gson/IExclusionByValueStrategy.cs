/*
 * Exposes the Java generic interface ExclusionByValueStrategy<T>, a yes-or-no test on a single
 * value.
 */
using System;
using Android.Runtime;

namespace IO.Gsonfire.Gson {
    [global::Android.Runtime.Register("io/gsonfire/gson/ExclusionByValueStrategy", "", "IO.Gsonfire.Gson.IExclusionByValueStrategyInvoker")]
    [global::Java.Interop.JavaTypeParameters(new global::System.String[]{"T"})]
    public interface IExclusionByValueStrategy : global::Android.Runtime.IJavaObject {

        // Java's T is erased, so the value arrives as Java.Lang.Object, and the Z in the signature
        // marks a boolean result.
        [global::Android.Runtime.Register("shouldSkipField", "(Ljava/lang/Object;)Z", "GetShouldSkipField_Ljava_lang_Object_Handler:IO.Gsonfire.Gson.IExclusionByValueStrategyInvoker, DralaFen")]
        bool ShouldSkipField (global::Java.Lang.Object p0);

    }
}
