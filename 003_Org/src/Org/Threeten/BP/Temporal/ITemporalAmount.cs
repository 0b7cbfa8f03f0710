/*
 * Exposes the Java TemporalAmount interface, an amount listed by units that can be read per unit
 * and added to or subtracted from an ITemporal.
 */
using System.Collections.Generic;
using Android.Runtime;

namespace Org.Threeten.BP.Temporal {
    [global::Android.Runtime.Register("org/threeten/bp/temporal/TemporalAmount", "", "Org.Threeten.BP.Temporal.ITemporalAmountInvoker")]
    public interface ITemporalAmount : global::Android.Runtime.IJavaObject {
        /// <summary>
        /// Java's getUnits returns a raw java.util.List, which the binding presents as
        /// IList&lt;ITemporalUnit&gt;.
        /// </summary>
        IList<ITemporalUnit> Units { [global::Android.Runtime.Register ("getUnits", "()Ljava/util/List;", "GetGetUnitsHandler:Org.Threeten.BP.Temporal.ITemporalAmountInvoker, DralaFen")] get; }

        [global::Android.Runtime.Register("addTo", "(Lorg/threeten/bp/temporal/Temporal;)Lorg/threeten/bp/temporal/Temporal;", "GetAddTo_Lorg_threeten_bp_temporal_Temporal_Handler:Org.Threeten.BP.Temporal.ITemporalAmountInvoker, DralaFen")]
        ITemporal AddTo(ITemporal p0);

        /// <summary>
        /// Returns the amount for one unit as a Java long, the J in the signature.
        /// </summary>
        [global::Android.Runtime.Register("get", "(Lorg/threeten/bp/temporal/TemporalUnit;)J", "GetGet_Lorg_threeten_bp_temporal_TemporalUnit_Handler:Org.Threeten.BP.Temporal.ITemporalAmountInvoker, DralaFen")]
        long Get(ITemporalUnit p0);

        /// <summary>
        /// Mirrors AddTo with the same Temporal-in, Temporal-out signature.
        /// </summary>
        [global::Android.Runtime.Register("subtractFrom", "(Lorg/threeten/bp/temporal/Temporal;)Lorg/threeten/bp/temporal/Temporal;", "GetSubtractFrom_Lorg_threeten_bp_temporal_Temporal_Handler:Org.Threeten.BP.Temporal.ITemporalAmountInvoker, DralaFen")]
        ITemporal SubtractFrom(ITemporal p0);
    }
}
