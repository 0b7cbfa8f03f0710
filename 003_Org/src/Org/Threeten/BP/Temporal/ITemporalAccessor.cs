/*
 * Exposes the Java TemporalAccessor interface, the read-only base of ITemporal and IEra. Values
 * are read per ITemporalField, support is checked per field, and Query takes an ITemporalQuery.
 */
using System;
using Android.Runtime;

namespace Org.Threeten.BP.Temporal {
    [global::Android.Runtime.Register("org/threeten/bp/temporal/TemporalAccessor", "", "Org.Threeten.BP.Temporal.ITemporalAccessorInvoker")]
    public interface ITemporalAccessor : global::Android.Runtime.IJavaObject {

        [global::Android.Runtime.Register("get", "(Lorg/threeten/bp/temporal/TemporalField;)I", "GetGet_Lorg_threeten_bp_temporal_TemporalField_Handler:Org.Threeten.BP.Temporal.ITemporalAccessorInvoker, DralaFen")]
        int Get (global::Org.Threeten.BP.Temporal.ITemporalField p0);

        [global::Android.Runtime.Register("getLong", "(Lorg/threeten/bp/temporal/TemporalField;)J", "GetGetLong_Lorg_threeten_bp_temporal_TemporalField_Handler:Org.Threeten.BP.Temporal.ITemporalAccessorInvoker, DralaFen")]
        long GetLong (global::Org.Threeten.BP.Temporal.ITemporalField p0);

        /// <summary>
        /// Takes a TemporalField, while ITemporal adds an overload that takes a TemporalUnit.
        /// </summary>
        [global::Android.Runtime.Register("isSupported", "(Lorg/threeten/bp/temporal/TemporalField;)Z", "GetIsSupported_Lorg_threeten_bp_temporal_TemporalField_Handler:Org.Threeten.BP.Temporal.ITemporalAccessorInvoker, DralaFen")]
        bool IsSupported (global::Org.Threeten.BP.Temporal.ITemporalField p0);

        /// <summary>
        /// The result type R is erased, so Query returns Java.Lang.Object and the caller casts it.
        /// </summary>
        [global::Android.Runtime.Register("query", "(Lorg/threeten/bp/temporal/TemporalQuery;)Ljava/lang/Object;", "GetQuery_Lorg_threeten_bp_temporal_TemporalQuery_Handler:Org.Threeten.BP.Temporal.ITemporalAccessorInvoker, DralaFen")]
        [global::Java.Interop.JavaTypeParameters(new global::System.String[]{"R"})]
        global::Java.Lang.Object Query (global::Org.Threeten.BP.Temporal.ITemporalQuery p0);

        /// <summary>
        /// Returns a ValueRange for one field.
        /// </summary>
        [global::Android.Runtime.Register("range", "(Lorg/threeten/bp/temporal/TemporalField;)Lorg/threeten/bp/temporal/ValueRange;", "GetRange_Lorg_threeten_bp_temporal_TemporalField_Handler:Org.Threeten.BP.Temporal.ITemporalAccessorInvoker, DralaFen")]
        global::Org.Threeten.BP.Temporal.ValueRange Range (global::Org.Threeten.BP.Temporal.ITemporalField p0);

    }
}
