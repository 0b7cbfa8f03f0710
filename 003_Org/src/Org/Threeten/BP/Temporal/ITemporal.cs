/*
 * Exposes the Java org/threeten/bp/temporal/Temporal interface, which extends ITemporalAccessor
 * with arithmetic and adjustment. Each Plus, Minus and With overload returns an ITemporal rather
 * than void, so callers must use the returned value, and Until gives the distance to another
 * ITemporal as a long. Overloads share a Java name and differ only by JNI signature, which is why
 * each one carries its own Register entry and handler name.
 */
using Android.Runtime;

namespace Org.Threeten.BP.Temporal {
    [global::Android.Runtime.Register("org/threeten/bp/temporal/Temporal", "", "Org.Threeten.BP.Temporal.ITemporalInvoker")]
    public interface ITemporal : global::Org.Threeten.BP.Temporal.ITemporalAccessor {

        /// <summary>
        /// This overload tests a TemporalUnit, while the inherited IsSupported tests a
        /// TemporalField, and the two are told apart only by parameter type.
        /// </summary>
        [global::Android.Runtime.Register("isSupported", "(Lorg/threeten/bp/temporal/TemporalUnit;)Z", "GetIsSupported_Lorg_threeten_bp_temporal_TemporalUnit_Handler:Org.Threeten.BP.Temporal.ITemporalInvoker, DralaFen")]
        bool IsSupported (global::Org.Threeten.BP.Temporal.ITemporalUnit p0);

        /// <summary>
        /// The J in the signature makes the count a Java long, so Minus(3, unit) passes 3 as a
        /// 64-bit value.
        /// </summary>
        [global::Android.Runtime.Register("minus", "(JLorg/threeten/bp/temporal/TemporalUnit;)Lorg/threeten/bp/temporal/Temporal;", "GetMinus_JLorg_threeten_bp_temporal_TemporalUnit_Handler:Org.Threeten.BP.Temporal.ITemporalInvoker, DralaFen")]
        global::Org.Threeten.BP.Temporal.ITemporal Minus (long p0, global::Org.Threeten.BP.Temporal.ITemporalUnit p1);

        /// <summary>
        /// Takes a whole TemporalAmount instead of a count and a unit.
        /// </summary>
        [global::Android.Runtime.Register("minus", "(Lorg/threeten/bp/temporal/TemporalAmount;)Lorg/threeten/bp/temporal/Temporal;", "GetMinus_Lorg_threeten_bp_temporal_TemporalAmount_Handler:Org.Threeten.BP.Temporal.ITemporalInvoker, DralaFen")]
        global::Org.Threeten.BP.Temporal.ITemporal Minus (global::Org.Threeten.BP.Temporal.ITemporalAmount p0);

        /// <summary>
        /// Same JNI shape as the counting Minus overload, under the Java name plus.
        /// </summary>
        [global::Android.Runtime.Register("plus", "(JLorg/threeten/bp/temporal/TemporalUnit;)Lorg/threeten/bp/temporal/Temporal;", "GetPlus_JLorg_threeten_bp_temporal_TemporalUnit_Handler:Org.Threeten.BP.Temporal.ITemporalInvoker, DralaFen")]
        global::Org.Threeten.BP.Temporal.ITemporal Plus (long p0, global::Org.Threeten.BP.Temporal.ITemporalUnit p1);

        [global::Android.Runtime.Register("plus", "(Lorg/threeten/bp/temporal/TemporalAmount;)Lorg/threeten/bp/temporal/Temporal;", "GetPlus_Lorg_threeten_bp_temporal_TemporalAmount_Handler:Org.Threeten.BP.Temporal.ITemporalInvoker, DralaFen")]
        global::Org.Threeten.BP.Temporal.ITemporal Plus (global::Org.Threeten.BP.Temporal.ITemporalAmount p0);

        /// <summary>
        /// The other temporal comes first and the unit second, and the trailing J is the long
        /// result.
        /// </summary>
        [global::Android.Runtime.Register("until", "(Lorg/threeten/bp/temporal/Temporal;Lorg/threeten/bp/temporal/TemporalUnit;)J", "GetUntil_Lorg_threeten_bp_temporal_Temporal_Lorg_threeten_bp_temporal_TemporalUnit_Handler:Org.Threeten.BP.Temporal.ITemporalInvoker, DralaFen")]
        long Until (global::Org.Threeten.BP.Temporal.ITemporal p0, global::Org.Threeten.BP.Temporal.ITemporalUnit p1);

        /// <summary>
        /// Takes an adjuster object, whose ITemporalAdjuster.AdjustInto has the matching
        /// Temporal-in, Temporal-out shape.
        /// </summary>
        [global::Android.Runtime.Register("with", "(Lorg/threeten/bp/temporal/TemporalAdjuster;)Lorg/threeten/bp/temporal/Temporal;", "GetWith_Lorg_threeten_bp_temporal_TemporalAdjuster_Handler:Org.Threeten.BP.Temporal.ITemporalInvoker, DralaFen")]
        global::Org.Threeten.BP.Temporal.ITemporal With (global::Org.Threeten.BP.Temporal.ITemporalAdjuster p0);

        /// <summary>
        /// The field comes before the long value, matching the (TemporalField;J) signature.
        /// </summary>
        [global::Android.Runtime.Register("with", "(Lorg/threeten/bp/temporal/TemporalField;J)Lorg/threeten/bp/temporal/Temporal;", "GetWith_Lorg_threeten_bp_temporal_TemporalField_JHandler:Org.Threeten.BP.Temporal.ITemporalInvoker, DralaFen")]
        global::Org.Threeten.BP.Temporal.ITemporal With (global::Org.Threeten.BP.Temporal.ITemporalField p0, long p1);

    }
}
