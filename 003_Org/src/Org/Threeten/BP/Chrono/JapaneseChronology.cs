/*
 * Wraps a Java JapaneseChronology object for .NET code. Most members pack their arguments into a
 * stack JniArgumentValue buffer, with null references becoming zero handles. They then invoke the
 * Java method through _members and wrap returned local references as JapaneseDate, JapaneseEra or
 * other peers. CompareTo is the exception: it runs in managed code by comparing the Id strings of
 * both chronologies, and each Id read is itself a JNI call. ResolveDate builds a temporary Java
 * Map that it frees in a finally block.
 */
using Android.Runtime;
using Java.Interop;
using System;
using System.Collections.Generic;

namespace Org.Threeten.BP.Chrono
{
    /// <summary>
    /// DoNotGenerateAcw means no Java-side wrapper class is produced, so this type only wraps
    /// JapaneseChronology objects created in Java.
    /// </summary>
    [global::Android.Runtime.Register("org/threeten/bp/chrono/JapaneseChronology", DoNotGenerateAcw = true)]
    public sealed class JapaneseChronology : Chronology, Java.IO.ISerializable
    {
        /// <summary>
        /// Orders chronologies by their Id strings using string.CompareTo, which is
        /// culture-sensitive, rather than calling Java's compareTo.
        /// </summary>
        public override int CompareTo(global::Java.Lang.Object o)
        {
            // Anything that is not a Chronology, including null, falls through to -1 and so sorts
            // after this instance.
            if (o is Org.Threeten.BP.Chrono.Chronology)
            {
                // Two JNI calls fetch both Ids. For example, if the other chronology's Id sorts
                // before this one's, the result is positive; equal Ids give 0.
                return Id.CompareTo(((Org.Threeten.BP.Chrono.Chronology)o).Id);
            }
            return -1;
        }

        [global::Android.Runtime.Register("date", "(III)Lorg/threeten/bp/chrono/JapaneseDate;", "")]
        public override unsafe ChronoLocalDate Date(int prolepticYear, int month, int dayOfMonth)
        {
            // Buffer length must match the three int parameters of the (III) descriptor.
            JniArgumentValue* args = stackalloc JniArgumentValue[3];
            args[0] = new JniArgumentValue(prolepticYear);
            args[1] = new JniArgumentValue(month);
            args[2] = new JniArgumentValue(dayOfMonth);
            // The key string must match the Java name and descriptor exactly, including the
            // JapaneseDate return type, or lookup fails at run time.
            var result = _members.InstanceMethods.InvokeAbstractObjectMethod("date.(III)Lorg/threeten/bp/chrono/JapaneseDate;", this, args);
            // Takes ownership of the local reference and wraps it as JapaneseDate, returned
            // through the ChronoLocalDate override type.
            return global::Java.Lang.Object.GetObject<JapaneseDate>(result.Handle, JniHandleOwnership.TransferLocalRef);
        }

        [global::Android.Runtime.Register("date", "(Lorg/threeten/bp/temporal/TemporalAccessor;)Lorg/threeten/bp/chrono/JapaneseDate;", "")]
        public override unsafe ChronoLocalDate Date(Org.Threeten.BP.Temporal.ITemporalAccessor temporal)
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            // A null temporal is sent to Java as null via a zero handle.
            args[0] = new JniArgumentValue(temporal == null ? IntPtr.Zero : temporal.Handle);
            var result = _members.InstanceMethods.InvokeAbstractObjectMethod("date.(Lorg/threeten/bp/temporal/TemporalAccessor;)Lorg/threeten/bp/chrono/JapaneseDate;", this, args);
            return global::Java.Lang.Object.GetObject<JapaneseDate>(result.Handle, JniHandleOwnership.TransferLocalRef);
        }

        [global::Android.Runtime.Register("dateEpochDay", "(J)Lorg/threeten/bp/chrono/JapaneseDate;", "")]
        public override unsafe ChronoLocalDate DateEpochDay(long epochDay)
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            args[0] = new JniArgumentValue(epochDay);
            var result = _members.InstanceMethods.InvokeAbstractObjectMethod("dateEpochDay.(J)Lorg/threeten/bp/chrono/JapaneseDate;", this, args);
            return global::Java.Lang.Object.GetObject<JapaneseDate>(result.Handle, JniHandleOwnership.TransferLocalRef);
        }

        [global::Android.Runtime.Register("dateYearDay", "(II)Lorg/threeten/bp/chrono/JapaneseDate;", "")]
        public override unsafe ChronoLocalDate DateYearDay(int prolepticYear, int dayOfYear)
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[2];
            args[0] = new JniArgumentValue(prolepticYear);
            args[1] = new JniArgumentValue(dayOfYear);
            var result = _members.InstanceMethods.InvokeAbstractObjectMethod("dateYearDay.(II)Lorg/threeten/bp/chrono/JapaneseDate;", this, args);
            return global::Java.Lang.Object.GetObject<JapaneseDate>(result.Handle, JniHandleOwnership.TransferLocalRef);
        }

        [global::Android.Runtime.Register("resolveDate", "(Ljava/util/Map;Lorg/threeten/bp/format/ResolverStyle;)Lorg/threeten/bp/chrono/JapaneseDate;", "")]
        public override unsafe ChronoLocalDate ResolveDate(IDictionary<Org.Threeten.BP.Temporal.ITemporalField, Java.Lang.Long> fieldValues, Org.Threeten.BP.Format.ResolverStyle resolverStyle)
        {
            // Creates a Java Map copy of the dictionary. The returned local reference belongs to
            // this method.
            IntPtr mapHandle = JavaDictionary<Org.Threeten.BP.Temporal.ITemporalField, Java.Lang.Long>.ToLocalJniHandle(fieldValues);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[2];
                args[0] = new JniArgumentValue(mapHandle);
                args[1] = new JniArgumentValue(resolverStyle == null ? IntPtr.Zero : resolverStyle.Handle);
                var result = _members.InstanceMethods.InvokeAbstractObjectMethod("resolveDate.(Ljava/util/Map;Lorg/threeten/bp/format/ResolverStyle;)Lorg/threeten/bp/chrono/JapaneseDate;", this, args);
                return global::Java.Lang.Object.GetObject<JapaneseDate>(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // Frees the temporary Map reference even if the Java call throws. Otherwise each
                // call would leak one local reference.
                JNIEnv.DeleteLocalRef(mapHandle);
            }
        }

        [global::Android.Runtime.Register("eraOf", "(I)Lorg/threeten/bp/chrono/JapaneseEra;", "")]
        public override unsafe Org.Threeten.BP.Chrono.IEra EraOf(int eraValue)
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            args[0] = new JniArgumentValue(eraValue);
            var result = _members.InstanceMethods.InvokeAbstractObjectMethod("eraOf.(I)Lorg/threeten/bp/chrono/JapaneseEra;", this, args);
            // The era is wrapped as JapaneseEra, which must implement IEra for the return to
            // type-check.
            return global::Java.Lang.Object.GetObject<JapaneseEra>(result.Handle, JniHandleOwnership.TransferLocalRef);
        }

        public override unsafe string CalendarType
        {
            [global::Android.Runtime.Register("getCalendarType", "()Ljava/lang/String;", "GetGetCalendarTypeHandler")]
            get
            {
                var result = _members.InstanceMethods.InvokeAbstractObjectMethod("getCalendarType.()Ljava/lang/String;", this, null);
                // Converts the Java string to a .NET string and releases the local reference.
                return JNIEnv.GetString(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        public override unsafe string Id
        {
            [global::Android.Runtime.Register("getId", "()Ljava/lang/String;", "GetGetIdHandler")]
            get
            {
                var result = _members.InstanceMethods.InvokeAbstractObjectMethod("getId.()Ljava/lang/String;", this, null);
                // CompareTo reads this getter for both operands, so the comparison cost includes
                // these JNI calls.
                return JNIEnv.GetString(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [global::Android.Runtime.Register("eras", "()Ljava/util/List;", "")]
        public override unsafe IList<Org.Threeten.BP.Chrono.IEra> Eras()
        {
            var result = _members.InstanceMethods.InvokeAbstractObjectMethod("eras.()Ljava/util/List;", this, null);
            // Returns a JNI-backed list view whose element reads go through Java.
            return JavaList<Org.Threeten.BP.Chrono.IEra>.FromJniHandle(result.Handle, JniHandleOwnership.TransferLocalRef);
        }

        [global::Android.Runtime.Register("isLeapYear", "(J)Z", "")]
        public override unsafe bool IsLeapYear(long prolepticYear)
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            args[0] = new JniArgumentValue(prolepticYear);
            // The boolean result needs no reference cleanup.
            return _members.InstanceMethods.InvokeAbstractBooleanMethod("isLeapYear.(J)Z", this, args);
        }

        [global::Android.Runtime.Register("prolepticYear", "(Lorg/threeten/bp/chrono/Era;I)I", "")]
        public override unsafe int ProlepticYear(Org.Threeten.BP.Chrono.IEra era, int yearOfEra)
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[2];
            args[0] = new JniArgumentValue(era == null ? IntPtr.Zero : era.Handle);
            args[1] = new JniArgumentValue(yearOfEra);
            // A null era becomes Java null; the int result is returned as is.
            return _members.InstanceMethods.InvokeAbstractInt32Method("prolepticYear.(Lorg/threeten/bp/chrono/Era;I)I", this, args);
        }

        [global::Android.Runtime.Register("range", "(Lorg/threeten/bp/temporal/ChronoField;)Lorg/threeten/bp/temporal/ValueRange;", "")]
        public override unsafe Org.Threeten.BP.Temporal.ValueRange Range(Org.Threeten.BP.Temporal.ChronoField field)
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            args[0] = new JniArgumentValue(field == null ? IntPtr.Zero : field.Handle);
            var result = _members.InstanceMethods.InvokeAbstractObjectMethod("range.(Lorg/threeten/bp/temporal/ChronoField;)Lorg/threeten/bp/temporal/ValueRange;", this, args);
            // Wraps the Java ValueRange and takes over its local reference.
            return global::Java.Lang.Object.GetObject<Org.Threeten.BP.Temporal.ValueRange>(result.Handle, JniHandleOwnership.TransferLocalRef);
        }

        [global::Android.Runtime.Register("INSTANCE")]
        public static JapaneseChronology Instance
        {
            get
            {
                // Fetches the Java static field on every access, with no managed-side caching.
                var result = _members.StaticFields.GetObjectValue("INSTANCE.Lorg/threeten/bp/chrono/JapaneseChronology;");
                return global::Java.Lang.Object.GetObject<JapaneseChronology>(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        internal static IntPtr class_ref
        {
            // Handle of the Java class object, used by other wrappers in this assembly.
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        public override JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        /// <summary>
        /// With ThresholdType, tells the base Java.Lang.Object which Java class and managed type
        /// this wrapper stands for.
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
        /// Wraps a Java reference already held. The transfer argument decides whether that
        /// reference is adopted or duplicated.
        /// </summary>
        internal JapaneseChronology(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Single shared JNI metadata object through which every method call and field read in this
        /// class resolves.
        /// </summary>
        internal static readonly JniPeerMembers _members = new XAPeerMembers("org/threeten/bp/chrono/JapaneseChronology", typeof(JapaneseChronology));
    }
}
