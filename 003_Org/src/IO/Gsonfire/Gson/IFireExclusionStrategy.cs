/*
 * Exposes the Java FireExclusionStrategy interface, a yes-or-no test applied to a MappedMethod.
 */
using Android.Runtime;

namespace IO.Gsonfire.Gson {
    [global::Android.Runtime.Register("io/gsonfire/gson/FireExclusionStrategy", "", "IO.Gsonfire.Gson.IFireExclusionStrategyInvoker")]
    public interface IFireExclusionStrategy : global::Android.Runtime.IJavaObject {

        /// <summary>
        /// The JNI signature takes io/gsonfire/postprocessors/methodinvoker/MappedMethod and
        /// returns Z, a Java boolean.
        /// </summary>
        [global::Android.Runtime.Register("shouldSkipMethod", "(Lio/gsonfire/postprocessors/methodinvoker/MappedMethod;)Z", "GetShouldSkipMethod_Lio_gsonfire_postprocessors_methodinvoker_MappedMethod_Handler:IO.Gsonfire.Gson.IFireExclusionStrategyInvoker, DralaFen")]
        bool ShouldSkipMethod (global::IO.Gsonfire.Postprocessors.Methodinvoker.MappedMethod p0);

    }
}
