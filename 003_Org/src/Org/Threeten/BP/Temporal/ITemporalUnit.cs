/*
 * Exposes the Java TemporalUnit interface, a unit with a Duration and date-based, time-based and
 * estimated-duration flags. It also has methods to add a count of the unit to a temporal, count it
 * between two temporals, and test support. Its getters surface as read-only properties.
 */
using System;
using Android.Runtime;

namespace Org.Threeten.BP.Temporal {
    [global::Android.Runtime.Register("org/threeten/bp/temporal/TemporalUnit", "", "Org.Threeten.BP.Temporal.ITemporalUnitInvoker")]
    public interface ITemporalUnit : global::Android.Runtime.IJavaObject {
        global::Org.Threeten.BP.Duration Duration { [global::Android.Runtime.Register("getDuration", "()Lorg/threeten/bp/Duration;", "GetGetDurationHandler:Org.Threeten.BP.Temporal.ITemporalUnitInvoker, DralaFen")]get; }
        /// <summary>
        /// The three ()Z is-methods become bool properties.
        /// </summary>
        bool IsDateBased { [global::Android.Runtime.Register("isDateBased", "()Z", "GetIsDateBasedHandler:Org.Threeten.BP.Temporal.ITemporalUnitInvoker, DralaFen")]get; }
        bool IsDurationEstimated { [global::Android.Runtime.Register("isDurationEstimated", "()Z", "GetIsDurationEstimatedHandler:Org.Threeten.BP.Temporal.ITemporalUnitInvoker, DralaFen")]get; }
        bool IsTimeBased { [global::Android.Runtime.Register("isTimeBased", "()Z", "GetIsTimeBasedHandler:Org.Threeten.BP.Temporal.ITemporalUnitInvoker, DralaFen")]get; }

        /// <summary>
        /// R extends Temporal is erased to Java.Lang.Object, but the JNI signature still names
        /// Temporal, and the J is a 64-bit count.
        /// </summary>
        [global::Android.Runtime.Register("addTo", "(Lorg/threeten/bp/temporal/Temporal;J)Lorg/threeten/bp/temporal/Temporal;", "GetAddTo_Lorg_threeten_bp_temporal_Temporal_JHandler:Org.Threeten.BP.Temporal.ITemporalUnitInvoker, DralaFen")]
        [global::Java.Interop.JavaTypeParameters (new global::System.String[]{"R extends org.threeten.bp.temporal.Temporal"})]
        global::Java.Lang.Object AddTo(global::Java.Lang.Object p0, long p1);

        /// <summary>
        /// Takes two ITemporal values and returns a long, the J in the signature.
        /// </summary>
        [global::Android.Runtime.Register("between", "(Lorg/threeten/bp/temporal/Temporal;Lorg/threeten/bp/temporal/Temporal;)J", "GetBetween_Lorg_threeten_bp_temporal_Temporal_Lorg_threeten_bp_temporal_Temporal_Handler:Org.Threeten.BP.Temporal.ITemporalUnitInvoker, DralaFen")]
        long Between(global::Org.Threeten.BP.Temporal.ITemporal p0, global::Org.Threeten.BP.Temporal.ITemporal p1);

        /// <summary>
        /// Tests a Temporal, whereas ITemporalField.IsSupportedBy tests a TemporalAccessor.
        /// </summary>
        [global::Android.Runtime.Register("isSupportedBy", "(Lorg/threeten/bp/temporal/Temporal;)Z", "GetIsSupportedBy_Lorg_threeten_bp_temporal_Temporal_Handler:Org.Threeten.BP.Temporal.ITemporalUnitInvoker, DralaFen")]
        bool IsSupportedBy(global::Org.Threeten.BP.Temporal.ITemporal p0);

        /// <summary>
        /// Registered against Java toString so the Java string form can be reached through the
        /// interface.
        /// </summary>
        [global::Android.Runtime.Register("toString", "()Ljava/lang/String;", "GetToStringHandler:Org.Threeten.BP.Temporal.ITemporalUnitInvoker, DralaFen")]
        string ToString();

    }
}
