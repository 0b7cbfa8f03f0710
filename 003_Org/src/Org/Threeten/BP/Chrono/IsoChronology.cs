/*
 * Wraps a Java IsoChronology object so .NET code can call it. Each member packs its arguments into
 * a stack buffer of JniArgumentValue, turning null references into a zero handle. It then invokes
 * the Java method through _members, keyed by "name.signature", and wraps the returned local
 * reference as a managed peer. Date-producing calls come back typed as ChronoLocalDate.
 * ResolveDate must also build a temporary Java Map and free it afterwards. Only existing Java
 * instances are wrapped: the internal handle constructor and the static Instance property are the
 * ways in.
 */
using Android.Runtime;
using Java.Interop;
using System;
using System.Collections.Generic;
using System.Text;

namespace Org.Threeten.BP.Chrono
{
    /// <summary>
    /// Binds this type to the Java class by its JNI name. DoNotGenerateAcw means no Java-side
    /// wrapper class is produced, so Java cannot subclass or call back into this type; it only
    /// wraps objects that already exist in Java.
    /// </summary>
    [global::Android.Runtime.Register("org/threeten/bp/chrono/IsoChronology", DoNotGenerateAcw = true)]
    public sealed class IsoChronology : Chronology, Java.IO.ISerializable
    {
        [global::Android.Runtime.Register("compareTo", "(Ljava/lang/Object;)I", "GetCompareTo_Ljava_lang_Object_Handler")]
        public override unsafe int CompareTo(global::Java.Lang.Object o)
        {
            // The stackalloc buffer lives only for this call and needs no freeing; its length must
            // equal the number of parameters in the JNI signature below.
            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            // A null argument is passed as a zero handle, which Java receives as null.
            args[0] = new JniArgumentValue(o == null ? IntPtr.Zero : o.Handle);
            // The key string must match the Java method's name and descriptor exactly, or the
            // method lookup fails at run time. The int result is returned directly, with no handle
            // to release.
            return _members.InstanceMethods.InvokeAbstractInt32Method("compareTo.(Ljava/lang/Object;)I", this, args);
        }

        [global::Android.Runtime.Register("dateYearDay", "(II)Lorg/threeten/bp/LocalDate;", "")]
        public override unsafe ChronoLocalDate DateYearDay(int prolepticYear, int dayOfYear)
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[2];
            args[0] = new JniArgumentValue(prolepticYear);
            args[1] = new JniArgumentValue(dayOfYear);
            // The invoke returns a JNI local reference to the Java result, not a managed object.
            var result = _members.InstanceMethods.InvokeAbstractObjectMethod("dateYearDay.(II)Lorg/threeten/bp/LocalDate;", this, args);
            // TransferLocalRef hands the local reference to the wrapper, which releases it, so the
            // handle must not be deleted again here.
            return global::Java.Lang.Object.GetObject<Org.Threeten.BP.LocalDate>(result.Handle, JniHandleOwnership.TransferLocalRef);
        }

        [global::Android.Runtime.Register("dateEpochDay", "(J)Lorg/threeten/bp/LocalDate;", "")]
        public override unsafe ChronoLocalDate DateEpochDay(long epochDay)
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            args[0] = new JniArgumentValue(epochDay);
            var result = _members.InstanceMethods.InvokeAbstractObjectMethod("dateEpochDay.(J)Lorg/threeten/bp/LocalDate;", this, args);
            return global::Java.Lang.Object.GetObject<Org.Threeten.BP.LocalDate>(result.Handle, JniHandleOwnership.TransferLocalRef);
        }

        [global::Android.Runtime.Register("resolveDate", "(Ljava/util/Map;Lorg/threeten/bp/format/ResolverStyle;)Lorg/threeten/bp/LocalDate;", "")]
        public override unsafe ChronoLocalDate ResolveDate(IDictionary<Org.Threeten.BP.Temporal.ITemporalField, Java.Lang.Long> fieldValues, Org.Threeten.BP.Format.ResolverStyle resolverStyle)
        {
            // Copies the managed dictionary into a new Java Map and returns a local reference that
            // this method owns and must delete.
            IntPtr mapHandle = JavaDictionary<Org.Threeten.BP.Temporal.ITemporalField, Java.Lang.Long>.ToLocalJniHandle(fieldValues);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[2];
                args[0] = new JniArgumentValue(mapHandle);
                args[1] = new JniArgumentValue(resolverStyle == null ? IntPtr.Zero : resolverStyle.Handle);
                var result = _members.InstanceMethods.InvokeAbstractObjectMethod("resolveDate.(Ljava/util/Map;Lorg/threeten/bp/format/ResolverStyle;)Lorg/threeten/bp/LocalDate;", this, args);
                return global::Java.Lang.Object.GetObject<Org.Threeten.BP.LocalDate>(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // Runs even when the Java call throws, so the temporary Map reference is always
                // released. JNI local references are a limited resource, and repeated calls would
                // otherwise pile them up.
                JNIEnv.DeleteLocalRef(mapHandle);
            }
        }

        public override unsafe string CalendarType
        {
            [global::Android.Runtime.Register("getCalendarType", "()Ljava/lang/String;", "GetGetCalendarTypeHandler")]
            get
            {
                // Null is passed as the argument pointer because the getter takes no parameters.
                var result = _members.InstanceMethods.InvokeAbstractObjectMethod("getCalendarType.()Ljava/lang/String;", this, null);
                // Converts the returned java.lang.String into a .NET string and releases the local
                // reference in the same step.
                return JNIEnv.GetString(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        public override unsafe string Id
        {
            [global::Android.Runtime.Register("getId", "()Ljava/lang/String;", "GetGetIdHandler")]
            get
            {
                var result = _members.InstanceMethods.InvokeAbstractObjectMethod("getId.()Ljava/lang/String;", this, null);
                return JNIEnv.GetString(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [global::Android.Runtime.Register("date", "(III)Lorg/threeten/bp/LocalDate;", "")]
        public override unsafe ChronoLocalDate Date(int prolepticYear, int month, int dayOfMonth)
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[3];
            args[0] = new JniArgumentValue(prolepticYear);
            args[1] = new JniArgumentValue(month);
            args[2] = new JniArgumentValue(dayOfMonth);
            var result = _members.InstanceMethods.InvokeAbstractObjectMethod("date.(III)Lorg/threeten/bp/LocalDate;", this, args);
            // Unlike DateYearDay and DateEpochDay, the result is wrapped as ChronoLocalDate rather
            // than LocalDate. Callers needing LocalDate members must cast.
            return global::Java.Lang.Object.GetObject<ChronoLocalDate>(result.Handle, JniHandleOwnership.TransferLocalRef);
        }

        [global::Android.Runtime.Register("date", "(Lorg/threeten/bp/temporal/TemporalAccessor;)Lorg/threeten/bp/LocalDate;", "")]
        public override unsafe ChronoLocalDate Date(Org.Threeten.BP.Temporal.ITemporalAccessor temporal)
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            args[0] = new JniArgumentValue(temporal == null ? IntPtr.Zero : temporal.Handle);
            var result = _members.InstanceMethods.InvokeAbstractObjectMethod("date.(Lorg/threeten/bp/temporal/TemporalAccessor;)Lorg/threeten/bp/LocalDate;", this, args);
            return global::Java.Lang.Object.GetObject<ChronoLocalDate>(result.Handle, JniHandleOwnership.TransferLocalRef);
        }

        [global::Android.Runtime.Register("eraOf", "(I)Lorg/threeten/bp/chrono/IsoEra;", "")]
        public override unsafe Org.Threeten.BP.Chrono.IEra EraOf(int eraValue)
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            args[0] = new JniArgumentValue(eraValue);
            var result = _members.InstanceMethods.InvokeAbstractObjectMethod("eraOf.(I)Lorg/threeten/bp/chrono/IsoEra;", this, args);
            return global::Java.Lang.Object.GetObject<Org.Threeten.BP.Chrono.IEra>(result.Handle, JniHandleOwnership.TransferLocalRef);
        }

        [global::Android.Runtime.Register("eras", "()Ljava/util/List;", "")]
        public override unsafe IList<Org.Threeten.BP.Chrono.IEra> Eras()
        {
            var result = _members.InstanceMethods.InvokeAbstractObjectMethod("eras.()Ljava/util/List;", this, null);
            // Wraps the Java List as an IList view. Element access goes through JNI and is not
            // copied up front.
            return JavaList<Org.Threeten.BP.Chrono.IEra>.FromJniHandle(result.Handle, JniHandleOwnership.TransferLocalRef);
        }

        [global::Android.Runtime.Register("isLeapYear", "(J)Z", "")]
        public override unsafe bool IsLeapYear(long prolepticYear)
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            args[0] = new JniArgumentValue(prolepticYear);
            // The Java boolean comes back as a bool directly, so no reference cleanup is needed.
            return _members.InstanceMethods.InvokeAbstractBooleanMethod("isLeapYear.(J)Z", this, args);
        }

        [global::Android.Runtime.Register("prolepticYear", "(Lorg/threeten/bp/chrono/Era;I)I", "")]
        public override unsafe int ProlepticYear(Org.Threeten.BP.Chrono.IEra era, int yearOfEra)
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[2];
            args[0] = new JniArgumentValue(era == null ? IntPtr.Zero : era.Handle);
            args[1] = new JniArgumentValue(yearOfEra);
            return _members.InstanceMethods.InvokeAbstractInt32Method("prolepticYear.(Lorg/threeten/bp/chrono/Era;I)I", this, args);
        }

        [global::Android.Runtime.Register("range", "(Lorg/threeten/bp/temporal/ChronoField;)Lorg/threeten/bp/temporal/ValueRange;", "")]
        public override unsafe Org.Threeten.BP.Temporal.ValueRange Range(Org.Threeten.BP.Temporal.ChronoField field)
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            args[0] = new JniArgumentValue(field == null ? IntPtr.Zero : field.Handle);
            var result = _members.InstanceMethods.InvokeAbstractObjectMethod("range.(Lorg/threeten/bp/temporal/ChronoField;)Lorg/threeten/bp/temporal/ValueRange;", this, args);
            return global::Java.Lang.Object.GetObject<Org.Threeten.BP.Temporal.ValueRange>(result.Handle, JniHandleOwnership.TransferLocalRef);
        }

        [global::Android.Runtime.Register("INSTANCE")]
        public static IsoChronology Instance
        {
            get
            {
                // Reads the Java static field on every access. Nothing is cached on the managed
                // side, so each call costs a JNI round trip.
                var result = _members.StaticFields.GetObjectValue("INSTANCE.Lorg/threeten/bp/chrono/IsoChronology;");
                return global::Java.Lang.Object.GetObject<IsoChronology>(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Handle of the Java class object, exposed to other wrappers in this assembly that need
        /// the class reference.
        /// </summary>
        internal static IntPtr class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        public override JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        /// <summary>
        /// Together with ThresholdType, tells the Java.Lang.Object base which Java class and
        /// managed type this wrapper represents, for its member-dispatch checks.
        /// </summary>
        protected override IntPtr ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps an existing Java object. The transfer argument decides whether the wrapper takes
        /// over the given reference or makes its own.
        /// </summary>
        internal IsoChronology(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Shared JNI metadata for the class. Every instance call, static field read and class
        /// handle above goes through this single object, keyed by the JNI class name.
        /// </summary>
        internal static readonly JniPeerMembers _members = new XAPeerMembers("org/threeten/bp/chrono/IsoChronology", typeof(IsoChronology));
    }
}
