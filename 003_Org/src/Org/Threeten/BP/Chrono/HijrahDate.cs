/*
 * Exposes the Java class org/threeten/bp/chrono/HijrahDate to C# as a wrapper whose members do no
 * date arithmetic themselves but forward each call across JNI. Each method packs its arguments
 * into a stack-allocated JniArgumentValue array, turning a null object into IntPtr.Zero. It then
 * calls through the shared static _members table using a "name.signature" string that must match
 * the Java method exactly. Object results come back as JNI local references that GetObject wraps
 * with TransferLocalRef, so the new wrapper owns that reference. Static factories use
 * StaticMethods, and the rest dispatch on this instance's Java peer.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Org.Threeten.BP.Chrono {
    /// <summary>
    /// Binds this type to the existing Java class; DoNotGenerateAcw tells the build not to produce
    /// a Java-side callable wrapper for it.
    /// </summary>
    [Register ("org/threeten/bp/chrono/HijrahDate", DoNotGenerateAcw=true)]
    public sealed class HijrahDate : global::Org.Threeten.BP.Chrono.ChronoLocalDate, global::Java.IO.ISerializable {
        /// <summary>
        /// The Register name ties this constant to the Java field MAX_VALUE_OF_ERA; as a C# const,
        /// the value is read without any JNI call.
        /// </summary>
        [Register ("MAX_VALUE_OF_ERA")]
        public const int MaxValueOfEra = 9999;
        [Register ("MIN_VALUE_OF_ERA")]
        public const int MinValueOfEra = 1;
        /// <summary>
        /// No arguments are passed, so the argument pointer is null. The Java method declares
        /// HijrahChronology, so the wrapper is built as that type and returned through the base
        /// Chronology.
        /// </summary>
        public override unsafe global::Org.Threeten.BP.Chrono.Chronology Chronology {
            
            [Register ("getChronology", "()Lorg/threeten/bp/chrono/HijrahChronology;", "GetGetChronologyHandler")]
            get {
                return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.Chrono.HijrahChronology> (_members.InstanceMethods.InvokeAbstractObjectMethod ("getChronology.()Lorg/threeten/bp/chrono/HijrahChronology;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// The field is cast to Java.Lang.Object to reach its handle, so an implementation that is
        /// not a Java.Lang.Object throws InvalidCastException. The result is wrapped as HijrahDate
        /// even though the C# return type is ITemporal.
        /// </summary>
        [Register ("with", "(Lorg/threeten/bp/temporal/TemporalField;J)Lorg/threeten/bp/chrono/HijrahDate;", "")]
        public override unsafe global::Org.Threeten.BP.Temporal.ITemporal With (global::Org.Threeten.BP.Temporal.ITemporalField field, long newValue) {
            var __a = stackalloc JniArgumentValue [2];
            __a [0] = new JniArgumentValue ((field == null) ? IntPtr.Zero : ((global::Java.Lang.Object) field).Handle);
            __a [1] = new JniArgumentValue (newValue);
            return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.Chrono.HijrahDate> (_members.InstanceMethods.InvokeAbstractObjectMethod ("with.(Lorg/threeten/bp/temporal/TemporalField;J)Lorg/threeten/bp/chrono/HijrahDate;", this, __a).Handle, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Any Java.Lang.Object handle is passed as-is with no managed type check. The Java int
        /// comes back unchanged: negative, zero or positive for before, equal or after.
        /// </summary>
        [Register ("compareTo", "(Lorg/threeten/bp/chrono/ChronoLocalDate;)I", "GetCompareTo_Lorg_threeten_bp_chrono_ChronoLocalDate_Handler")]
        public override unsafe int CompareTo (global::Java.Lang.Object other) {
            const string __id = "compareTo.(Lorg/threeten/bp/chrono/ChronoLocalDate;)I";
            var __a = stackalloc JniArgumentValue [1];
            __a [0] = new JniArgumentValue ((other == null) ? IntPtr.Zero : other.Handle);
            return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __a);
        }

        /// <summary>
        /// Argument order follows the "(J…TemporalUnit;)" signature: the amount goes in slot 0 as a
        /// long, then the unit handle. The Java result is wrapped as ITemporal.
        /// </summary>
        [Register ("plus", "(JLorg/threeten/bp/temporal/TemporalUnit;)Lorg/threeten/bp/chrono/ChronoLocalDate;", "")]
        public override unsafe global::Org.Threeten.BP.Temporal.ITemporal Plus (long amountToAdd, global::Org.Threeten.BP.Temporal.ITemporalUnit unit) {
            var __a = stackalloc JniArgumentValue [2];
            __a [0] = new JniArgumentValue (amountToAdd);
            __a [1] = new JniArgumentValue ((unit == null) ? IntPtr.Zero : ((global::Java.Lang.Object) unit).Handle);
            return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.Temporal.ITemporal> (_members.InstanceMethods.InvokeAbstractObjectMethod ("plus.(JLorg/threeten/bp/temporal/TemporalUnit;)Lorg/threeten/bp/chrono/ChronoLocalDate;", this, __a).Handle, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Hides the base member and returns the JNI class handle that _members holds for
        /// HijrahDate.
        /// </summary>
        internal static new IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Lets the Java.Interop runtime reach this class's member table instead of the base
        /// class's table.
        /// </summary>
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get {
                return _members;
            }
        }

        /// <summary>
        /// ThresholdClass and ThresholdType give the Java.Lang.Object base this binding's JNI class
        /// and managed type.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        protected override global::System.Type ThresholdType {
            get {
                return _members.ManagedPeerType;
            }
        }

        /// <summary>
        /// A single static table shared by every instance and static method; all the
        /// "name.signature" keys below are looked up through it.
        /// </summary>
        internal static readonly JniPeerMembers _members = new XAPeerMembers ("org/threeten/bp/chrono/HijrahDate", typeof (HijrahDate));

        /// <summary>
        /// Wraps an existing Java reference rather than creating a Java object; transfer states who
        /// owns the handle. It is internal, so callers obtain instances through From, Now, Of or
        /// other returned results.
        /// </summary>
        internal HijrahDate (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        /// <summary>
        /// Uses nonvirtual invocation, so HijrahDate's own Java atTime runs directly rather than
        /// through virtual lookup.
        /// </summary>
        [Register ("atTime", "(Lorg/threeten/bp/LocalTime;)Lorg/threeten/bp/chrono/ChronoLocalDateTime;", "")]
        public override sealed unsafe global::Org.Threeten.BP.Chrono.ChronoLocalDateTime AtTime (global::Org.Threeten.BP.LocalTime localTime)
        {
            var __a = stackalloc JniArgumentValue [1];
            __a [0] = new JniArgumentValue ((localTime == null) ? IntPtr.Zero : localTime.Handle);
            return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.Chrono.ChronoLocalDateTime> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("atTime.(Lorg/threeten/bp/LocalTime;)Lorg/threeten/bp/chrono/ChronoLocalDateTime;", this, __a).Handle, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// The temporal argument must be a Java.Lang.Object at runtime, or the cast throws before
        /// any JNI call is made.
        /// </summary>
        [Register ("from", "(Lorg/threeten/bp/temporal/TemporalAccessor;)Lorg/threeten/bp/chrono/HijrahDate;", "")]
        public static unsafe global::Org.Threeten.BP.Chrono.HijrahDate From (global::Org.Threeten.BP.Temporal.ITemporalAccessor temporal)
        {
            var __a = stackalloc JniArgumentValue [1];
            __a [0] = new JniArgumentValue ((temporal == null) ? IntPtr.Zero : ((global::Java.Lang.Object) temporal).Handle);
            return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.Chrono.HijrahDate> (_members.StaticMethods.InvokeObjectMethod ("from.(Lorg/threeten/bp/temporal/TemporalAccessor;)Lorg/threeten/bp/chrono/HijrahDate;", __a).Handle, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// A primitive long is returned directly, so no wrapper or reference ownership is involved.
        /// </summary>
        [Register ("getLong", "(Lorg/threeten/bp/temporal/TemporalField;)J", "")]
        public override unsafe long GetLong (global::Org.Threeten.BP.Temporal.ITemporalField field)
        {
            var __a = stackalloc JniArgumentValue [1];
            __a [0] = new JniArgumentValue ((field == null) ? IntPtr.Zero : ((global::Java.Lang.Object) field).Handle);
            return _members.InstanceMethods.InvokeAbstractInt64Method ("getLong.(Lorg/threeten/bp/temporal/TemporalField;)J", this, __a);
        }

        /// <summary>
        /// Takes no arguments, so null is passed in place of an argument array.
        /// </summary>
        [Register ("lengthOfMonth", "()I", "")]
        public override unsafe int LengthOfMonth ()
        {
            return _members.InstanceMethods.InvokeAbstractInt32Method ("lengthOfMonth.()I", this, null);
        }

        /// <summary>
        /// The three Now overloads differ only in their JNI signature strings; this one passes no
        /// arguments.
        /// </summary>
        [Register ("now", "()Lorg/threeten/bp/chrono/HijrahDate;", "")]
        public static unsafe global::Org.Threeten.BP.Chrono.HijrahDate Now ()
        {
            return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.Chrono.HijrahDate> (_members.StaticMethods.InvokeObjectMethod ("now.()Lorg/threeten/bp/chrono/HijrahDate;", null).Handle, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// A null clock is sent to Java as IntPtr.Zero.
        /// </summary>
        [Register ("now", "(Lorg/threeten/bp/Clock;)Lorg/threeten/bp/chrono/HijrahDate;", "")]
        public static unsafe global::Org.Threeten.BP.Chrono.HijrahDate Now (global::Org.Threeten.BP.Clock clock)
        {
            var __a = stackalloc JniArgumentValue [1];
            __a [0] = new JniArgumentValue ((clock == null) ? IntPtr.Zero : clock.Handle);
            return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.Chrono.HijrahDate> (_members.StaticMethods.InvokeObjectMethod ("now.(Lorg/threeten/bp/Clock;)Lorg/threeten/bp/chrono/HijrahDate;", __a).Handle, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// A null zone is sent to Java as IntPtr.Zero.
        /// </summary>
        [Register ("now", "(Lorg/threeten/bp/ZoneId;)Lorg/threeten/bp/chrono/HijrahDate;", "")]
        public static unsafe global::Org.Threeten.BP.Chrono.HijrahDate Now (global::Org.Threeten.BP.ZoneId zone)
        {
            var __a = stackalloc JniArgumentValue [1];
            __a [0] = new JniArgumentValue ((zone == null) ? IntPtr.Zero : zone.Handle);
            return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.Chrono.HijrahDate> (_members.StaticMethods.InvokeObjectMethod ("now.(Lorg/threeten/bp/ZoneId;)Lorg/threeten/bp/chrono/HijrahDate;", __a).Handle, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Slot order must match the "(III)" signature. For example, Of(1440, 9, 1) places 1440, 9
        /// and 1 into slots 0, 1 and 2.
        /// </summary>
        [Register ("of", "(III)Lorg/threeten/bp/chrono/HijrahDate;", "")]
        public static unsafe global::Org.Threeten.BP.Chrono.HijrahDate Of (int prolepticYear, int monthOfYear, int dayOfMonth)
        {
            var __a = stackalloc JniArgumentValue [3];
            __a [0] = new JniArgumentValue (prolepticYear);
            __a [1] = new JniArgumentValue (monthOfYear);
            __a [2] = new JniArgumentValue (dayOfMonth);
            return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.Chrono.HijrahDate> (_members.StaticMethods.InvokeObjectMethod ("of.(III)Lorg/threeten/bp/chrono/HijrahDate;", __a).Handle, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Passes p0's handle and wraps the returned period as ChronoPeriod.
        /// </summary>
        [Register ("until", "(Lorg/threeten/bp/chrono/ChronoLocalDate;)Lorg/threeten/bp/chrono/ChronoPeriod;", "")]
        public override unsafe global::Org.Threeten.BP.Chrono.ChronoPeriod Until (global::Org.Threeten.BP.Chrono.ChronoLocalDate p0)
        {
            var __a = stackalloc JniArgumentValue [1];
            __a [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : p0.Handle);
            return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.Chrono.ChronoPeriod> (_members.InstanceMethods.InvokeAbstractObjectMethod ("until.(Lorg/threeten/bp/chrono/ChronoLocalDate;)Lorg/threeten/bp/chrono/ChronoPeriod;", this, __a).Handle, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Both p0 and p1 are cast to Java.Lang.Object for their handles, and the amount comes back
        /// as a raw long.
        /// </summary>
        [Register ("until", "(Lorg/threeten/bp/temporal/Temporal;Lorg/threeten/bp/temporal/TemporalUnit;)J", "")]
        public override unsafe long Until (global::Org.Threeten.BP.Temporal.ITemporal p0, global::Org.Threeten.BP.Temporal.ITemporalUnit p1)
        {
            var __a = stackalloc JniArgumentValue [2];
            __a [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
            __a [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
            return _members.InstanceMethods.InvokeAbstractInt64Method ("until.(Lorg/threeten/bp/temporal/Temporal;Lorg/threeten/bp/temporal/TemporalUnit;)J", this, __a);
        }

    }
}
