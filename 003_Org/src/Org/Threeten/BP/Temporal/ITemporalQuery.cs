/*
 * Exposes the Java generic TemporalQuery<R> interface, one function from an ITemporalAccessor to a
 * result, and ITemporalAccessor.Query accepts one.
 */
using System;
using Android.Runtime;

namespace Org.Threeten.BP.Temporal {
    [global::Android.Runtime.Register("org/threeten/bp/temporal/TemporalQuery", "", "Org.Threeten.BP.Temporal.ITemporalQueryInvoker")]
    [global::Java.Interop.JavaTypeParameters(new global::System.String[]{"R"})]
    public interface ITemporalQuery : global::Android.Runtime.IJavaObject {
        // R is erased, so the result is Java.Lang.Object and needs a cast.
        [global::Android.Runtime.Register("queryFrom", "(Lorg/threeten/bp/temporal/TemporalAccessor;)Ljava/lang/Object;", "GetQueryFrom_Lorg_threeten_bp_temporal_TemporalAccessor_Handler:Org.Threeten.BP.Temporal.ITemporalQueryInvoker, DralaFen")]
        global::Java.Lang.Object QueryFrom(ITemporalAccessor p0);
    }
}
