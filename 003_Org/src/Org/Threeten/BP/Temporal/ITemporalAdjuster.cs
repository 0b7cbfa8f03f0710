/*
 * Exposes the Java TemporalAdjuster interface, one method from ITemporal to ITemporal; IEra
 * extends it and ITemporal.With accepts it.
 */
using Android.Runtime;

namespace Org.Threeten.BP.Temporal {
    [global::Android.Runtime.Register("org/threeten/bp/temporal/TemporalAdjuster", "", "Org.Threeten.BP.Temporal.ITemporalAdjusterInvoker")]
    public interface ITemporalAdjuster : global::Android.Runtime.IJavaObject {

        /// <summary>
        /// Returns an ITemporal, so the adjusted value comes back as the result.
        /// </summary>
        [global::Android.Runtime.Register("adjustInto", "(Lorg/threeten/bp/temporal/Temporal;)Lorg/threeten/bp/temporal/Temporal;", "GetAdjustInto_Lorg_threeten_bp_temporal_Temporal_Handler:Org.Threeten.BP.Temporal.ITemporalAdjusterInvoker, DralaFen")]
        global::Org.Threeten.BP.Temporal.ITemporal AdjustInto(global::Org.Threeten.BP.Temporal.ITemporal p0);
    }
}
