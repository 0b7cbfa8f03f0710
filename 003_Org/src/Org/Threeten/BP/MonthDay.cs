/*
 * Wraps a Java month-and-day value so managed code can call it. Each member packs its arguments
 * into a JNI argument buffer on the stack, calls the Java method named by its name-and-signature
 * string through the shared _members table, and wraps any returned Java reference in a managed
 * object. Instance members pass this as the receiver through InstanceMethods, while From, Now, Of
 * and Parse go through StaticMethods with no receiver. The class declares no instance fields, so
 * every property read and query is answered by the Java object on each call.
 */
using Android.Runtime;
using Java.Interop;
using Java.Lang;
using Java.Util;
using Org.Threeten.BP.Temporal;
using Org.Threeten.BP.Format;
using Org.Threeten.BP.Jdk8;
using System;
using Java.IO;

namespace Org.Threeten.BP
{
    /// <summary>
    /// DoNotGenerateAcw = true means no Android callable wrapper is generated, because this type
    /// binds an existing Java class instead of defining a new one.
    /// </summary>
    [Register("org/threeten/bp/MonthDay", DoNotGenerateAcw = true)]
    public sealed unsafe class MonthDay : DefaultInterfaceTemporalAccessor, ISerializable, Java.Lang.IComparable, ITemporalAccessor, ITemporalAdjuster
    {
        /// <summary>
        /// Every call in this class looks up its Java method here by the exact string key it
        /// passes. A key that does not match the Java class's real method name and signature fails
        /// only when that member is first called.
        /// </summary>
        internal static readonly JniPeerMembers _members = new XAPeerMembers("org/threeten/bp/MonthDay", typeof(MonthDay));

        /// <summary>
        /// Exposes the raw JNI class handle resolved through _members for code that needs the Java
        /// class itself.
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
        /// ThresholdClass and ThresholdType both report this binding's own Java class and managed
        /// type. The runtime uses them as the boundary when deciding how to dispatch calls on this
        /// peer.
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
        /// The runtime calls this constructor to wrap an existing Java object. The transfer value
        /// tells the base class whether it takes over the given handle or must create its own
        /// reference.
        /// </summary>
        internal MonthDay(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public int DayOfMonth
        {
            [Register("getDayOfMonth", "()I", "GetGetDayOfMonthHandler")]
            get
            {
                // The value is never cached on the managed side, so each read makes a separate JNI
                // call.
                return _members.InstanceMethods.InvokeAbstractInt32Method("getDayOfMonth.()I", this, null);
            }
        }

        public Month Month
        {
            [Register("getMonth", "()Lorg/threeten/bp/Month;", "GetGetMonthHandler")]
            get
            {
                // TransferLocalRef hands the local reference returned by the call to the managed
                // wrapper, so the reference is not leaked and is not deleted twice.
                return GetObject<Month>(_members.InstanceMethods.InvokeAbstractObjectMethod("getMonth.()Lorg/threeten/bp/Month;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        public int MonthValue
        {
            [Register("getMonthValue", "()I", "GetGetMonthValueHandler")]
            get
            {
                // Returns the month as a plain int through the JNI call, not as a Month object.
                return _members.InstanceMethods.InvokeAbstractInt32Method("getMonthValue.()I", this, null);
            }
        }

        [Register("adjustInto", "(Lorg/threeten/bp/temporal/Temporal;)Lorg/threeten/bp/temporal/Temporal;", "")]
        public unsafe ITemporal AdjustInto(ITemporal temporal)
        {
            // The buffer has one slot per Java parameter and lives only for this call, which is
            // why the method is unsafe.
            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            // A null temporal is sent as IntPtr.Zero, which Java sees as null. A non-null argument
            // must derive from Java.Lang.Object, or the cast throws InvalidCastException before
            // any Java call is made.
            args[0] = new JniArgumentValue(temporal == null ? IntPtr.Zero : ((Java.Lang.Object)temporal).Handle);
            return GetObject<ITemporal>(_members.InstanceMethods.InvokeAbstractObjectMethod("adjustInto.(Lorg/threeten/bp/temporal/Temporal;)Lorg/threeten/bp/temporal/Temporal;", this, args).Handle, JniHandleOwnership.TransferLocalRef);
        }

        [Register("atYear", "(I)Lorg/threeten/bp/LocalDate;", "")]
        public unsafe LocalDate AtYear(int year)
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            // The year is copied by value into the JNI int slot, with no range check on the
            // managed side.
            args[0] = new JniArgumentValue(year);
            return GetObject<LocalDate>(_members.InstanceMethods.InvokeAbstractObjectMethod("atYear.(I)Lorg/threeten/bp/LocalDate;", this, args).Handle, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// The parameter type is Java.Lang.Object so the method satisfies Java.Lang.IComparable.
        /// Its handle is still passed to a Java method whose signature takes a MonthDay.
        /// </summary>
        [Register("compareTo", "(Lorg/threeten/bp/MonthDay;)I", "")]
        public unsafe int CompareTo(Java.Lang.Object other)
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            args[0] = new JniArgumentValue(other == null ? IntPtr.Zero : other.Handle);
            return _members.InstanceMethods.InvokeAbstractInt32Method("compareTo.(Lorg/threeten/bp/MonthDay;)I", this, args);
        }

        [Register("format", "(Lorg/threeten/bp/format/DateTimeFormatter;)Ljava/lang/String;", "")]
        public unsafe string Format(DateTimeFormatter formatter)
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            args[0] = new JniArgumentValue(formatter == null ? IntPtr.Zero : formatter.Handle);
            // JNIEnv.GetString turns the returned Java string into a .NET string and, through
            // TransferLocalRef, takes over the local reference.
            return Android.Runtime.JNIEnv.GetString(_members.InstanceMethods.InvokeAbstractObjectMethod("format.(Lorg/threeten/bp/format/DateTimeFormatter;)Ljava/lang/String;", this, args).Handle, JniHandleOwnership.TransferLocalRef);
        }

        [Register("from", "(Lorg/threeten/bp/temporal/TemporalAccessor;)Lorg/threeten/bp/MonthDay;", "")]
        public static unsafe MonthDay From(ITemporalAccessor temporal)
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            args[0] = new JniArgumentValue(temporal == null ? IntPtr.Zero : ((Java.Lang.Object)temporal).Handle);
            // The call goes through StaticMethods with no receiver, so the result is a new wrapper
            // built from whatever object Java returns.
            return GetObject<MonthDay>(_members.StaticMethods.InvokeObjectMethod("from.(Lorg/threeten/bp/temporal/TemporalAccessor;)Lorg/threeten/bp/MonthDay;", args).Handle, JniHandleOwnership.TransferLocalRef);
        }

        [Register("getLong", "(Lorg/threeten/bp/temporal/TemporalField;)J", "")]
        public override unsafe long GetLong(ITemporalField field)
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            args[0] = new JniArgumentValue(field == null ? IntPtr.Zero : ((Java.Lang.Object)field).Handle);
            // Reads the field's value as a 64-bit long. The field handle is prepared with the same
            // null-to-zero rule and cast used in AdjustInto.
            return _members.InstanceMethods.InvokeAbstractInt64Method("getLong.(Lorg/threeten/bp/temporal/TemporalField;)J", this, args);
        }

        [Register("isAfter", "(Lorg/threeten/bp/MonthDay;)Z", "")]
        public unsafe bool IsAfter(MonthDay other)
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            args[0] = new JniArgumentValue(other == null ? IntPtr.Zero : other.Handle);
            // IsAfter and IsBefore pass the other value's handle, or IntPtr.Zero for null, and
            // return Java's boolean result unchanged.
            return _members.InstanceMethods.InvokeAbstractBooleanMethod("isAfter.(Lorg/threeten/bp/MonthDay;)Z", this, args);
        }

        [Register("isBefore", "(Lorg/threeten/bp/MonthDay;)Z", "")]
        public unsafe bool IsBefore(MonthDay other)
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            args[0] = new JniArgumentValue(other == null ? IntPtr.Zero : other.Handle);
            return _members.InstanceMethods.InvokeAbstractBooleanMethod("isBefore.(Lorg/threeten/bp/MonthDay;)Z", this, args);
        }

        [Register("isSupported", "(Lorg/threeten/bp/temporal/TemporalField;)Z", "")]
        public override unsafe bool IsSupported(ITemporalField field)
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            args[0] = new JniArgumentValue(field == null ? IntPtr.Zero : ((Java.Lang.Object)field).Handle);
            // The Java object decides whether the field is supported. Nothing on the managed side
            // filters or caches the answer.
            return _members.InstanceMethods.InvokeAbstractBooleanMethod("isSupported.(Lorg/threeten/bp/temporal/TemporalField;)Z", this, args);
        }

        [Register("isValidYear", "(I)Z", "")]
        public unsafe bool IsValidYear(int year)
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            args[0] = new JniArgumentValue(year);
            // The year is forwarded unchanged, and the Java object decides whether this month and
            // day fit in that year.
            return _members.InstanceMethods.InvokeAbstractBooleanMethod("isValidYear.(I)Z", this, args);
        }

        [Register("now", "()Lorg/threeten/bp/MonthDay;", "")]
        public static unsafe MonthDay Now()
        {
            return GetObject<MonthDay>(_members.StaticMethods.InvokeObjectMethod("now.()Lorg/threeten/bp/MonthDay;", null).Handle, JniHandleOwnership.TransferLocalRef);
        }

        [Register("now", "(Lorg/threeten/bp/Clock;)Lorg/threeten/bp/MonthDay;", "")]
        public static unsafe MonthDay Now(Clock clock)
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            args[0] = new JniArgumentValue(clock == null ? IntPtr.Zero : clock.Handle);
            // A null clock is sent as IntPtr.Zero. The Now(ZoneId) overload below handles a null
            // zone the same way.
            return GetObject<MonthDay>(_members.StaticMethods.InvokeObjectMethod("now.(Lorg/threeten/bp/Clock;)Lorg/threeten/bp/MonthDay;", args).Handle, JniHandleOwnership.TransferLocalRef);
        }

        [Register("now", "(Lorg/threeten/bp/ZoneId;)Lorg/threeten/bp/MonthDay;", "")]
        public static unsafe MonthDay Now(ZoneId zone)
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            args[0] = new JniArgumentValue(zone == null ? IntPtr.Zero : zone.Handle);
            return GetObject<MonthDay>(_members.StaticMethods.InvokeObjectMethod("now.(Lorg/threeten/bp/ZoneId;)Lorg/threeten/bp/MonthDay;", args).Handle, JniHandleOwnership.TransferLocalRef);
        }

        [Register("of", "(II)Lorg/threeten/bp/MonthDay;", "")]
        public static unsafe MonthDay Of(int month, int dayOfMonth)
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[2];
            args[0] = new JniArgumentValue(month);
            args[1] = new JniArgumentValue(dayOfMonth);
            // Month and day go to Java as two separate int slots in parameter order, with no range
            // check here, so any validation happens in Java.
            return GetObject<MonthDay>(_members.StaticMethods.InvokeObjectMethod("of.(II)Lorg/threeten/bp/MonthDay;", args).Handle, JniHandleOwnership.TransferLocalRef);
        }

        [Register("of", "(Lorg/threeten/bp/Month;I)Lorg/threeten/bp/MonthDay;", "")]
        public static unsafe MonthDay Of(Month month, int dayOfMonth)
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[2];
            args[0] = new JniArgumentValue(month == null ? IntPtr.Zero : month.Handle);
            args[1] = new JniArgumentValue(dayOfMonth);
            return GetObject<MonthDay>(_members.StaticMethods.InvokeObjectMethod("of.(Lorg/threeten/bp/Month;I)Lorg/threeten/bp/MonthDay;", args).Handle, JniHandleOwnership.TransferLocalRef);
        }

        [Register("parse", "(Ljava/lang/CharSequence;)Lorg/threeten/bp/MonthDay;", "")]
        public static unsafe MonthDay Parse(ICharSequence text)
        {
            // ToLocalJniHandle creates a local reference that this method owns, separate from any
            // reference the text object holds.
            IntPtr intPtr = CharSequence.ToLocalJniHandle(text);
            MonthDay result;
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(intPtr);
                result = GetObject<MonthDay>(_members.StaticMethods.InvokeObjectMethod("parse.(Ljava/lang/CharSequence;)Lorg/threeten/bp/MonthDay;", args).Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // The delete sits in finally so the local reference is released even when the Java
                // parse throws. The returned MonthDay is unaffected because GetObject gave it its
                // own reference.
                Android.Runtime.JNIEnv.DeleteLocalRef(intPtr);
            }
            return result;
        }

        public static MonthDay Parse(string text)
        {
            // A .NET string is wrapped in a temporary Java string so the ICharSequence overload
            // can turn it into a JNI handle; null stays null.
            Java.Lang.String temp = text == null ? null : new Java.Lang.String(text);
            MonthDay result = Parse((ICharSequence)temp);
            // Disposing the temporary releases its Java string once the parse has returned. The
            // result is kept because it does not depend on the temporary.
            if (temp != null) temp.Dispose();
            return result;
        }

        [Register("parse", "(Ljava/lang/CharSequence;Lorg/threeten/bp/format/DateTimeFormatter;)Lorg/threeten/bp/MonthDay;", "")]
        public static unsafe MonthDay Parse(ICharSequence text, DateTimeFormatter formatter)
        {
            // This overload follows the same local-reference ownership and finally cleanup as the
            // one-argument Parse.
            IntPtr intPtr = CharSequence.ToLocalJniHandle(text);
            MonthDay result;
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[2];
                args[0] = new JniArgumentValue(intPtr);
                // A null formatter is passed as IntPtr.Zero next to the text handle, in the order
                // the Java signature lists them.
                args[1] = new JniArgumentValue(formatter == null ? IntPtr.Zero : formatter.Handle);
                result = GetObject<MonthDay>(_members.StaticMethods.InvokeObjectMethod("parse.(Ljava/lang/CharSequence;Lorg/threeten/bp/format/DateTimeFormatter;)Lorg/threeten/bp/MonthDay;", args).Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                Android.Runtime.JNIEnv.DeleteLocalRef(intPtr);
            }
            return result;
        }

        public static MonthDay Parse(string text, DateTimeFormatter formatter)
        {
            Java.Lang.String temp = text == null ? null : new Java.Lang.String(text);
            // This has the same temporary-string wrapping and disposal as the one-argument string
            // overload, with the formatter passed straight through.
            MonthDay result = Parse((ICharSequence)temp, formatter);
            if (temp != null) temp.Dispose();
            return result;
        }

        [Register("with", "(Lorg/threeten/bp/Month;)Lorg/threeten/bp/MonthDay;", "")]
        public unsafe MonthDay With(Month month)
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            args[0] = new JniArgumentValue(month == null ? IntPtr.Zero : month.Handle);
            // The result is a new managed wrapper over the MonthDay that Java returns, built from
            // the reference taken over through TransferLocalRef.
            return GetObject<MonthDay>(_members.InstanceMethods.InvokeAbstractObjectMethod("with.(Lorg/threeten/bp/Month;)Lorg/threeten/bp/MonthDay;", this, args).Handle, JniHandleOwnership.TransferLocalRef);
        }

        [Register("withDayOfMonth", "(I)Lorg/threeten/bp/MonthDay;", "")]
        public unsafe MonthDay WithDayOfMonth(int dayOfMonth)
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            args[0] = new JniArgumentValue(dayOfMonth);
            // The day number is forwarded unchanged, and Java decides whether it is valid for the
            // current month.
            return GetObject<MonthDay>(_members.InstanceMethods.InvokeAbstractObjectMethod("withDayOfMonth.(I)Lorg/threeten/bp/MonthDay;", this, args).Handle, JniHandleOwnership.TransferLocalRef);
        }

        [Register("withMonth", "(I)Lorg/threeten/bp/MonthDay;", "")]
        public unsafe MonthDay WithMonth(int month)
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            args[0] = new JniArgumentValue(month);
            // This takes the month as a number, unlike With, which takes a Month object. Both
            // resolve to separate Java methods through their own signature strings.
            return GetObject<MonthDay>(_members.InstanceMethods.InvokeAbstractObjectMethod("withMonth.(I)Lorg/threeten/bp/MonthDay;", this, args).Handle, JniHandleOwnership.TransferLocalRef);
        }
    }
}
