/*
 * Exposes the Java TemporalField interface, which describes one field: its base and range units,
 * whether it is date- or time-based, its ValueRange, and a display name. It also has methods to
 * read the field from, check it against, write it into, or resolve it within other temporal
 * objects. Java getters and is-methods surface as read-only properties whose get accessors carry
 * the Register entry.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Org.Threeten.BP.Temporal {
    [global::Android.Runtime.Register("org/threeten/bp/temporal/TemporalField", "", "Org.Threeten.BP.Temporal.ITemporalFieldInvoker")]
    public interface ITemporalField : global::Android.Runtime.IJavaObject {
        /// <summary>
        /// getBaseUnit and getRangeUnit both return an ITemporalUnit, exposed here as BaseUnit and
        /// RangeUnit.
        /// </summary>
        ITemporalUnit BaseUnit { [global::Android.Runtime.Register("getBaseUnit", "()Lorg/threeten/bp/temporal/TemporalUnit;", "GetGetBaseUnitHandler:Org.Threeten.BP.Temporal.ITemporalFieldInvoker, DralaFen")]get; }
        /// <summary>
        /// The ()Z signatures of isDateBased and isTimeBased become bool properties.
        /// </summary>
        bool IsDateBased { [global::Android.Runtime.Register("isDateBased", "()Z", "GetIsDateBasedHandler:Org.Threeten.BP.Temporal.ITemporalFieldInvoker, DralaFen")]get; }
        bool IsTimeBased { [global::Android.Runtime.Register("isTimeBased", "()Z", "GetIsTimeBasedHandler:Org.Threeten.BP.Temporal.ITemporalFieldInvoker, DralaFen")]get; }
        ITemporalUnit RangeUnit { [global::Android.Runtime.Register("getRangeUnit", "()Lorg/threeten/bp/temporal/TemporalUnit;", "GetGetRangeUnitHandler:Org.Threeten.BP.Temporal.ITemporalFieldInvoker, DralaFen")]get; }

        /// <summary>
        /// R extends Temporal is erased to Java.Lang.Object, yet the JNI signature still names
        /// Temporal, so the argument must be a Java Temporal and the result needs a cast; the J
        /// after it is a 64-bit long.
        /// </summary>
        [global::Android.Runtime.Register("adjustInto", "(Lorg/threeten/bp/temporal/Temporal;J)Lorg/threeten/bp/temporal/Temporal;", "GetAdjustInto_Lorg_threeten_bp_temporal_Temporal_JHandler:Org.Threeten.BP.Temporal.ITemporalFieldInvoker, DralaFen")]
        [global::Java.Interop.JavaTypeParameters (new global::System.String[]{"R extends org.threeten.bp.temporal.Temporal"})]
        global::Java.Lang.Object AdjustInto(global::Java.Lang.Object p0, long p1);

        [global::Android.Runtime.Register("getDisplayName", "(Ljava/util/Locale;)Ljava/lang/String;", "GetGetDisplayName_Ljava_util_Locale_Handler:Org.Threeten.BP.Temporal.ITemporalFieldInvoker, DralaFen")]
        string GetDisplayName(global::Java.Util.Locale p0);

        /// <summary>
        /// Takes a TemporalAccessor and returns J, a 64-bit long.
        /// </summary>
        [global::Android.Runtime.Register("getFrom", "(Lorg/threeten/bp/temporal/TemporalAccessor;)J", "GetGetFrom_Lorg_threeten_bp_temporal_TemporalAccessor_Handler:Org.Threeten.BP.Temporal.ITemporalFieldInvoker, DralaFen")]
        long GetFrom(ITemporalAccessor p0);

        [global::Android.Runtime.Register("isSupportedBy", "(Lorg/threeten/bp/temporal/TemporalAccessor;)Z", "GetIsSupportedBy_Lorg_threeten_bp_temporal_TemporalAccessor_Handler:Org.Threeten.BP.Temporal.ITemporalFieldInvoker, DralaFen")]
        bool IsSupportedBy(ITemporalAccessor p0);

        /// <summary>
        /// Takes no accessor, unlike RangeRefinedBy below.
        /// </summary>
        [global::Android.Runtime.Register("range", "()Lorg/threeten/bp/temporal/ValueRange;", "GetRangeHandler:Org.Threeten.BP.Temporal.ITemporalFieldInvoker, DralaFen")]
        global::Org.Threeten.BP.Temporal.ValueRange Range();

        [global::Android.Runtime.Register("rangeRefinedBy", "(Lorg/threeten/bp/temporal/TemporalAccessor;)Lorg/threeten/bp/temporal/ValueRange;", "GetRangeRefinedBy_Lorg_threeten_bp_temporal_TemporalAccessor_Handler:Org.Threeten.BP.Temporal.ITemporalFieldInvoker, DralaFen")]
        global::Org.Threeten.BP.Temporal.ValueRange RangeRefinedBy(ITemporalAccessor p0);

        /// <summary>
        /// The java.util.Map argument surfaces as IDictionary&lt;ITemporalField,
        /// Java.Lang.Long&gt;, so its values are boxed Java longs rather than C# long; the result
        /// is a TemporalAccessor.
        /// </summary>
        [global::Android.Runtime.Register("resolve", "(Ljava/util/Map;Lorg/threeten/bp/temporal/TemporalAccessor;Lorg/threeten/bp/format/ResolverStyle;)Lorg/threeten/bp/temporal/TemporalAccessor;", "GetResolve_Ljava_util_Map_Lorg_threeten_bp_temporal_TemporalAccessor_Lorg_threeten_bp_format_ResolverStyle_Handler:Org.Threeten.BP.Temporal.ITemporalFieldInvoker, DralaFen")]
        ITemporalAccessor Resolve(IDictionary<ITemporalField, Java.Lang.Long> p0, ITemporalAccessor p1, global::Org.Threeten.BP.Format.ResolverStyle p2);
    }
}
