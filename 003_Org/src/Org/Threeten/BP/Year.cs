/*
 * Wraps a Java org.threeten.bp.Year object so .NET code can call it through JNI, and no date logic
 * runs on the .NET side. Each call into Java takes one path: arguments go into a stack array of
 * JniArgumentValue, with object arguments reduced to their Java handles or IntPtr.Zero for null.
 * The shared _members table then looks up the Java method by its name-and-signature string and
 * invokes it. Object results come back as JNI local references, which GetObject or
 * JNIEnv.GetString take over and turn into managed values. A Year wrapper is only built around an
 * existing Java object: the one constructor takes a handle, and the factories Of, From, Now and
 * Parse first obtain the Java object and then wrap it.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Threeten.BP
{
    /// <summary>
    /// Register ties this managed type to the Java class name, so the runtime maps Java objects of
    /// that class to Year wrappers. DoNotGenerateAcw = true means no Java callable wrapper is
    /// produced, because the Java class already exists and this type only wraps it.
    /// </summary>
    [global::Android.Runtime.Register("org/threeten/bp/Year", DoNotGenerateAcw = true)]
    public sealed class Year : global::Org.Threeten.BP.Jdk8.DefaultInterfaceTemporalAccessor, global::Java.IO.ISerializable, global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Lang.IComparable, global::Org.Threeten.BP.Temporal.ITemporal, global::Org.Threeten.BP.Temporal.ITemporalAccessor, global::Org.Threeten.BP.Temporal.ITemporalAdjuster
    {
        /// <summary>
        /// As a const, the value is built into each caller and read without any JNI call. The two
        /// bounds are symmetric, plus and minus 999,999,999.
        /// </summary>
        [Register("MAX_VALUE")]
        public const int MaxValue = 999999999;
        [Register("MIN_VALUE")]
        public const int MinValue = -999999999;

        /// <summary>
        /// Shared by every Year instance and every static call. It holds the Java class reference
        /// and caches method IDs keyed by the name-and-signature strings used below, so each Java
        /// method is resolved once and then reused.
        /// </summary>
        internal static readonly JniPeerMembers _members = new XAPeerMembers("org/threeten/bp/Year", typeof(Year));

        /// <summary>
        /// Raw JNI handle of the Java class, read from the same peer-type reference that
        /// ThresholdClass uses.
        /// </summary>
        internal static IntPtr class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// Gives the base Java.Lang.Object machinery this type's member table, so inherited members
        /// resolve against org/threeten/bp/Year.
        /// </summary>
        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        /// <summary>
        /// ThresholdClass and ThresholdType tell the base classes which Java class and which
        /// managed type this binding stands for. Both are read from _members, so the two always
        /// agree.
        /// </summary>
        protected override IntPtr ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override global::System.Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// The runtime uses this constructor to wrap an existing Java Year, for example inside the
        /// GetObject calls below. The transfer argument says whether the wrapper takes over the
        /// given reference or makes its own. Because it is internal, user code cannot construct a
        /// Year directly and must go through Of, From, Now or Parse.
        /// </summary>
        internal Year(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) {}

        public unsafe bool IsLeap
        {
            // Calls the no-argument isLeap()Z on this object's Java peer. Null is passed as the
            // argument pointer because there are no arguments.
            [Register("isLeap", "()Z", "GetIsLeapHandler")] get { return _members.InstanceMethods.InvokeAbstractBooleanMethod("isLeap.()Z", this, null); }
        }

        public unsafe int Value
        {
            [Register("getValue", "()I", "GetGetValueHandler")] get { return _members.InstanceMethods.InvokeAbstractInt32Method("getValue.()I", this, null); }
        }

        [Register("adjustInto", "(Lorg/threeten/bp/temporal/Temporal;)Lorg/threeten/bp/temporal/Temporal;", "")]
        public unsafe global::Org.Threeten.BP.Temporal.ITemporal AdjustInto(global::Org.Threeten.BP.Temporal.ITemporal temporal)
        {
            // The id is the Java method name and its JNI signature joined by a dot. _members uses
            // it as both lookup key and cache key, so it must match the Java method exactly or the
            // lookup fails at call time.
            const string __id = "adjustInto.(Lorg/threeten/bp/temporal/Temporal;)Lorg/threeten/bp/temporal/Temporal;";
            // One slot per Java parameter, living on the stack for this call only. This is why the
            // method is marked unsafe.
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            // The cast to Java.Lang.Object works only if the ITemporal is a Java-backed object. A
            // managed-only implementation throws InvalidCastException here, before any JNI call. A
            // null argument becomes IntPtr.Zero, which is Java null.
            __args[0] = new JniArgumentValue((temporal == null) ? IntPtr.Zero : ((global::Java.Lang.Object) temporal).Handle);
            // The Java result arrives as a local reference. TransferLocalRef lets GetObject take
            // that reference over and wrap it, and a zero handle comes back as null.
            return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.Temporal.ITemporal>(_members.InstanceMethods.InvokeAbstractObjectMethod(__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
        }

        [Register("atDay", "(I)Lorg/threeten/bp/LocalDate;", "")]
        public unsafe global::Org.Threeten.BP.LocalDate AtDay(int dayOfYear)
        {
            const string __id = "atDay.(I)Lorg/threeten/bp/LocalDate;";
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            // dayOfYear is passed to Java unchanged as an int; nothing on the .NET side checks it.
            __args[0] = new JniArgumentValue(dayOfYear);
            return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.LocalDate>(_members.InstanceMethods.InvokeAbstractObjectMethod(__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
        }

        [Register("atMonth", "(I)Lorg/threeten/bp/YearMonth;", "")]
        public unsafe global::Org.Threeten.BP.YearMonth AtMonth(int month)
        {
            const string __id = "atMonth.(I)Lorg/threeten/bp/YearMonth;";
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            __args[0] = new JniArgumentValue(month);
            return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.YearMonth>(_members.InstanceMethods.InvokeAbstractObjectMethod(__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// This overload takes a Month object instead of an int. On the Java side the target method
        /// is chosen by the distinct signature in the id.
        /// </summary>
        [Register("atMonth", "(Lorg/threeten/bp/Month;)Lorg/threeten/bp/YearMonth;", "")]
        public unsafe global::Org.Threeten.BP.YearMonth AtMonth(global::Org.Threeten.BP.Month month)
        {
            const string __id = "atMonth.(Lorg/threeten/bp/Month;)Lorg/threeten/bp/YearMonth;";
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            __args[0] = new JniArgumentValue((month == null) ? IntPtr.Zero : ((global::Java.Lang.Object) month).Handle);
            return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.YearMonth>(_members.InstanceMethods.InvokeAbstractObjectMethod(__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
        }

        [Register("atMonthDay", "(Lorg/threeten/bp/MonthDay;)Lorg/threeten/bp/LocalDate;", "")]
        public unsafe global::Org.Threeten.BP.LocalDate AtMonthDay(global::Org.Threeten.BP.MonthDay monthDay)
        {
            const string __id = "atMonthDay.(Lorg/threeten/bp/MonthDay;)Lorg/threeten/bp/LocalDate;";
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            // MonthDay is a class, so its Handle is read directly without the cast that the
            // interface-typed arguments need.
            __args[0] = new JniArgumentValue((monthDay == null) ? IntPtr.Zero : monthDay.Handle);
            return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.LocalDate>(_members.InstanceMethods.InvokeAbstractObjectMethod(__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
        }

        [Register("compareTo", "(Lorg/threeten/bp/Year;)I", "")]
        public unsafe int CompareTo(global::Java.Lang.Object other)
        {
            const string __id = "compareTo.(Lorg/threeten/bp/Year;)I";
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            __args[0] = new JniArgumentValue((other == null) ? IntPtr.Zero : other.Handle);
            return _members.InstanceMethods.InvokeAbstractInt32Method(__id, this, __args);
        }

        [Register("format", "(Lorg/threeten/bp/format/DateTimeFormatter;)Ljava/lang/String;", "")]
        public unsafe string Format(global::Org.Threeten.BP.Format.DateTimeFormatter formatter)
        {
            const string __id = "format.(Lorg/threeten/bp/format/DateTimeFormatter;)Ljava/lang/String;";
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            __args[0] = new JniArgumentValue((formatter == null) ? IntPtr.Zero : formatter.Handle);
            // JNIEnv.GetString copies the returned java.lang.String into a .NET string and
            // releases the local reference. A null handle gives null.
            return JNIEnv.GetString(_members.InstanceMethods.InvokeAbstractObjectMethod(__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
        }

        [Register("from", "(Lorg/threeten/bp/temporal/TemporalAccessor;)Lorg/threeten/bp/Year;", "")]
        public static unsafe global::Org.Threeten.BP.Year From(global::Org.Threeten.BP.Temporal.ITemporalAccessor temporal)
        {
            const string __id = "from.(Lorg/threeten/bp/temporal/TemporalAccessor;)Lorg/threeten/bp/Year;";
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            __args[0] = new JniArgumentValue((temporal == null) ? IntPtr.Zero : ((global::Java.Lang.Object) temporal).Handle);
            return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.Year>(_members.StaticMethods.InvokeObjectMethod(__id, __args).Handle, JniHandleOwnership.TransferLocalRef);
        }

        [Register("getLong", "(Lorg/threeten/bp/temporal/TemporalField;)J", "")]
        public override unsafe long GetLong(global::Org.Threeten.BP.Temporal.ITemporalField field)
        {
            const string __id = "getLong.(Lorg/threeten/bp/temporal/TemporalField;)J";
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            __args[0] = new JniArgumentValue((field == null) ? IntPtr.Zero : ((global::Java.Lang.Object) field).Handle);
            return _members.InstanceMethods.InvokeAbstractInt64Method(__id, this, __args);
        }

        [Register("isAfter", "(Lorg/threeten/bp/Year;)Z", "")]
        public unsafe bool IsAfter(global::Org.Threeten.BP.Year other)
        {
            const string __id = "isAfter.(Lorg/threeten/bp/Year;)Z";
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            __args[0] = new JniArgumentValue((other == null) ? IntPtr.Zero : other.Handle);
            // Passes the other year's handle, and the Java boolean comes back directly; IsBefore
            // below follows the same pattern.
            return _members.InstanceMethods.InvokeAbstractBooleanMethod(__id, this, __args);
        }

        [Register("isBefore", "(Lorg/threeten/bp/Year;)Z", "")]
        public unsafe bool IsBefore(global::Org.Threeten.BP.Year other)
        {
            const string __id = "isBefore.(Lorg/threeten/bp/Year;)Z";
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            __args[0] = new JniArgumentValue((other == null) ? IntPtr.Zero : other.Handle);
            return _members.InstanceMethods.InvokeAbstractBooleanMethod(__id, this, __args);
        }

        [Register("isLeap", "(J)Z", "")]
        public static unsafe bool InvokeIsLeap(long year)
        {
            const string __id = "isLeap.(J)Z";
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            __args[0] = new JniArgumentValue(year);
            return _members.StaticMethods.InvokeBooleanMethod(__id, __args);
        }

        [Register("isSupported", "(Lorg/threeten/bp/temporal/TemporalField;)Z", "")]
        public override unsafe bool IsSupported(global::Org.Threeten.BP.Temporal.ITemporalField field)
        {
            const string __id = "isSupported.(Lorg/threeten/bp/temporal/TemporalField;)Z";
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            __args[0] = new JniArgumentValue((field == null) ? IntPtr.Zero : ((global::Java.Lang.Object) field).Handle);
            return _members.InstanceMethods.InvokeAbstractBooleanMethod(__id, this, __args);
        }

        [Register("isSupported", "(Lorg/threeten/bp/temporal/TemporalUnit;)Z", "")]
        public unsafe bool IsSupported(global::Org.Threeten.BP.Temporal.ITemporalUnit unit)
        {
            const string __id = "isSupported.(Lorg/threeten/bp/temporal/TemporalUnit;)Z";
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            __args[0] = new JniArgumentValue((unit == null) ? IntPtr.Zero : ((global::Java.Lang.Object) unit).Handle);
            return _members.InstanceMethods.InvokeAbstractBooleanMethod(__id, this, __args);
        }

        [Register("isValidMonthDay", "(Lorg/threeten/bp/MonthDay;)Z", "")]
        public unsafe bool IsValidMonthDay(global::Org.Threeten.BP.MonthDay monthDay)
        {
            const string __id = "isValidMonthDay.(Lorg/threeten/bp/MonthDay;)Z";
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            __args[0] = new JniArgumentValue((monthDay == null) ? IntPtr.Zero : monthDay.Handle);
            return _members.InstanceMethods.InvokeAbstractBooleanMethod(__id, this, __args);
        }

        [Register("length", "()I", "")]
        public unsafe int Length()
        {
            const string __id = "length.()I";
            // There are no arguments, so a null argument pointer is passed, as in the property
            // getters.
            return _members.InstanceMethods.InvokeAbstractInt32Method(__id, this, null);
        }

        [Register("minus", "(JLorg/threeten/bp/temporal/TemporalUnit;)Lorg/threeten/bp/Year;", "")]
        public unsafe global::Org.Threeten.BP.Temporal.ITemporal Minus(long amountToSubtract, global::Org.Threeten.BP.Temporal.ITemporalUnit unit)
        {
            const string __id = "minus.(JLorg/threeten/bp/temporal/TemporalUnit;)Lorg/threeten/bp/Year;";
            JniArgumentValue* __args = stackalloc JniArgumentValue[2];
            // Slot order must match the signature: the long amount first, then the unit.
            __args[0] = new JniArgumentValue(amountToSubtract);
            __args[1] = new JniArgumentValue((unit == null) ? IntPtr.Zero : ((global::Java.Lang.Object) unit).Handle);
            return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.Temporal.ITemporal>(_members.InstanceMethods.InvokeAbstractObjectMethod(__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
        }

        [Register("minus", "(Lorg/threeten/bp/temporal/TemporalAmount;)Lorg/threeten/bp/Year;", "")]
        public unsafe global::Org.Threeten.BP.Temporal.ITemporal Minus(global::Org.Threeten.BP.Temporal.ITemporalAmount amount)
        {
            const string __id = "minus.(Lorg/threeten/bp/temporal/TemporalAmount;)Lorg/threeten/bp/Year;";
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            __args[0] = new JniArgumentValue((amount == null) ? IntPtr.Zero : ((global::Java.Lang.Object) amount).Handle);
            return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.Temporal.ITemporal>(_members.InstanceMethods.InvokeAbstractObjectMethod(__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
        }

        [Register("minusYears", "(J)Lorg/threeten/bp/Year;", "")]
        public unsafe global::Org.Threeten.BP.Year MinusYears(long yearsToSubtract)
        {
            const string __id = "minusYears.(J)Lorg/threeten/bp/Year;";
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            __args[0] = new JniArgumentValue(yearsToSubtract);
            return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.Year>(_members.InstanceMethods.InvokeAbstractObjectMethod(__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
        }

        [Register("now", "()Lorg/threeten/bp/Year;", "")]
        public static unsafe global::Org.Threeten.BP.Year Now()
        {
            const string __id = "now.()Lorg/threeten/bp/Year;";
            // A static call with no arguments, so only the id and a null argument pointer are
            // passed.
            return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.Year>(_members.StaticMethods.InvokeObjectMethod(__id, null).Handle, JniHandleOwnership.TransferLocalRef);
        }

        [Register("now", "(Lorg/threeten/bp/Clock;)Lorg/threeten/bp/Year;", "")]
        public static unsafe global::Org.Threeten.BP.Year Now(global::Org.Threeten.BP.Clock clock)
        {
            const string __id = "now.(Lorg/threeten/bp/Clock;)Lorg/threeten/bp/Year;";
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            __args[0] = new JniArgumentValue((clock == null) ? IntPtr.Zero : clock.Handle);
            return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.Year>(_members.StaticMethods.InvokeObjectMethod(__id, __args).Handle, JniHandleOwnership.TransferLocalRef);
        }

        [Register("now", "(Lorg/threeten/bp/ZoneId;)Lorg/threeten/bp/Year;", "")]
        public static unsafe global::Org.Threeten.BP.Year Now(global::Org.Threeten.BP.ZoneId zone)
        {
            const string __id = "now.(Lorg/threeten/bp/ZoneId;)Lorg/threeten/bp/Year;";
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            __args[0] = new JniArgumentValue((zone == null) ? IntPtr.Zero : zone.Handle);
            return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.Year>(_members.StaticMethods.InvokeObjectMethod(__id, __args).Handle, JniHandleOwnership.TransferLocalRef);
        }

        [Register("of", "(I)Lorg/threeten/bp/Year;", "")]
        public static unsafe global::Org.Threeten.BP.Year Of(int isoYear)
        {
            const string __id = "of.(I)Lorg/threeten/bp/Year;";
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            __args[0] = new JniArgumentValue(isoYear);
            return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.Year>(_members.StaticMethods.InvokeObjectMethod(__id, __args).Handle, JniHandleOwnership.TransferLocalRef);
        }

        [Register("parse", "(Ljava/lang/CharSequence;)Lorg/threeten/bp/Year;", "")]
        public static unsafe global::Org.Threeten.BP.Year Parse(global::Java.Lang.ICharSequence text)
        {
            const string __id = "parse.(Ljava/lang/CharSequence;)Lorg/threeten/bp/Year;";
            // Converts the text to a JNI local reference that this method owns. That reference is
            // deleted in the finally block whether the Java call returns or throws.
            IntPtr native_text = CharSequence.ToLocalJniHandle(text);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_text);
                var __rm = _members.StaticMethods.InvokeObjectMethod(__id, __args);
                // The result is wrapped before the finally block runs. The text reference is
                // therefore released only after the Java call has returned.
                return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.Year>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // Deletes only the argument reference; the result's reference already belongs to
                // the wrapper.
                JNIEnv.DeleteLocalRef(native_text);
            }
        }
        
        public static global::Org.Threeten.BP.Year Parse(string text)
        {
            // Wraps the .NET string as a Java string so the ICharSequence overload can be reused;
            // a null string stays null.
            var __text = text == null ? null : new Java.Lang.String(text);
            var __rm = Parse(__text);
            // Disposing releases the temporary Java string right after the call instead of waiting
            // for the garbage collector.
            if (__text != null)
                __text.Dispose();
            return __rm;
        }

        [Register("parse", "(Ljava/lang/CharSequence;Lorg/threeten/bp/format/DateTimeFormatter;)Lorg/threeten/bp/Year;", "")]
        public static unsafe global::Org.Threeten.BP.Year Parse(global::Java.Lang.ICharSequence text, global::Org.Threeten.BP.Format.DateTimeFormatter formatter)
        {
            const string __id = "parse.(Ljava/lang/CharSequence;Lorg/threeten/bp/format/DateTimeFormatter;)Lorg/threeten/bp/Year;";
            IntPtr native_text = CharSequence.ToLocalJniHandle(text);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(native_text);
                // The formatter handle goes in the second slot, after the text, matching the order
                // of the signature.
                __args[1] = new JniArgumentValue((formatter == null) ? IntPtr.Zero : formatter.Handle);
                var __rm = _members.StaticMethods.InvokeObjectMethod(__id, __args);
                return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.Year>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_text);
            }
        }
        
        public static global::Org.Threeten.BP.Year Parse(string text, Org.Threeten.BP.Format.DateTimeFormatter formatter)
        {
            var __text = text == null ? null : new Java.Lang.String(text);
            // Uses the same wrapping as the one-argument string overload and forwards the
            // formatter unchanged.
            var __rm = Parse(__text, formatter);
            if (__text != null)
                __text.Dispose();
            return __rm;
        }

        [Register("plus", "(JLorg/threeten/bp/temporal/TemporalUnit;)Lorg/threeten/bp/Year;", "")]
        public unsafe global::Org.Threeten.BP.Temporal.ITemporal Plus(long amountToAdd, global::Org.Threeten.BP.Temporal.ITemporalUnit unit)
        {
            const string __id = "plus.(JLorg/threeten/bp/temporal/TemporalUnit;)Lorg/threeten/bp/Year;";
            JniArgumentValue* __args = stackalloc JniArgumentValue[2];
            __args[0] = new JniArgumentValue(amountToAdd);
            __args[1] = new JniArgumentValue((unit == null) ? IntPtr.Zero : ((global::Java.Lang.Object) unit).Handle);
            return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.Temporal.ITemporal>(_members.InstanceMethods.InvokeAbstractObjectMethod(__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
        }

        [Register("plus", "(Lorg/threeten/bp/temporal/TemporalAmount;)Lorg/threeten/bp/Year;", "")]
        public unsafe global::Org.Threeten.BP.Temporal.ITemporal Plus(global::Org.Threeten.BP.Temporal.ITemporalAmount amount)
        {
            const string __id = "plus.(Lorg/threeten/bp/temporal/TemporalAmount;)Lorg/threeten/bp/Year;";
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            __args[0] = new JniArgumentValue((amount == null) ? IntPtr.Zero : ((global::Java.Lang.Object) amount).Handle);
            return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.Temporal.ITemporal>(_members.InstanceMethods.InvokeAbstractObjectMethod(__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
        }

        [Register("plusYears", "(J)Lorg/threeten/bp/Year;", "")]
        public unsafe global::Org.Threeten.BP.Year PlusYears(long yearsToAdd)
        {
            const string __id = "plusYears.(J)Lorg/threeten/bp/Year;";
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            __args[0] = new JniArgumentValue(yearsToAdd);
            return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.Year>(_members.InstanceMethods.InvokeAbstractObjectMethod(__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
        }

        [Register("until", "(Lorg/threeten/bp/temporal/Temporal;Lorg/threeten/bp/temporal/TemporalUnit;)J", "")]
        public unsafe long Until(global::Org.Threeten.BP.Temporal.ITemporal endExclusive, global::Org.Threeten.BP.Temporal.ITemporalUnit unit)
        {
            const string __id = "until.(Lorg/threeten/bp/temporal/Temporal;Lorg/threeten/bp/temporal/TemporalUnit;)J";
            JniArgumentValue* __args = stackalloc JniArgumentValue[2];
            __args[0] = new JniArgumentValue((endExclusive == null) ? IntPtr.Zero : ((global::Java.Lang.Object) endExclusive).Handle);
            __args[1] = new JniArgumentValue((unit == null) ? IntPtr.Zero : ((global::Java.Lang.Object) unit).Handle);
            return _members.InstanceMethods.InvokeAbstractInt64Method(__id, this, __args);
        }

        [Register("with", "(Lorg/threeten/bp/temporal/TemporalAdjuster;)Lorg/threeten/bp/Year;", "")]
        public unsafe global::Org.Threeten.BP.Temporal.ITemporal With(global::Org.Threeten.BP.Temporal.ITemporalAdjuster adjuster)
        {
            const string __id = "with.(Lorg/threeten/bp/temporal/TemporalAdjuster;)Lorg/threeten/bp/Year;";
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            __args[0] = new JniArgumentValue((adjuster == null) ? IntPtr.Zero : ((global::Java.Lang.Object) adjuster).Handle);
            return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.Temporal.ITemporal>(_members.InstanceMethods.InvokeAbstractObjectMethod(__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
        }

        [Register("with", "(Lorg/threeten/bp/temporal/TemporalField;J)Lorg/threeten/bp/Year;", "")]
        public unsafe global::Org.Threeten.BP.Temporal.ITemporal With(global::Org.Threeten.BP.Temporal.ITemporalField field, long newValue)
        {
            const string __id = "with.(Lorg/threeten/bp/temporal/TemporalField;J)Lorg/threeten/bp/Year;";
            JniArgumentValue* __args = stackalloc JniArgumentValue[2];
            __args[0] = new JniArgumentValue((field == null) ? IntPtr.Zero : ((global::Java.Lang.Object) field).Handle);
            // newValue goes second, after the field, as the (TemporalField;J) signature requires.
            __args[1] = new JniArgumentValue(newValue);
            return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.Temporal.ITemporal>(_members.InstanceMethods.InvokeAbstractObjectMethod(__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
        }
    }
}
