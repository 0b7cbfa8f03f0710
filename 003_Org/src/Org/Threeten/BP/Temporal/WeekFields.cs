/*
 * Wraps a Java week-definition object and one of its nested field types so managed code can call
 * them through JNI. Each wrapper member builds a "name.signature" key, packs its arguments into a
 * stack-allocated JNI argument array, and invokes the Java member through the shared per-class
 * _members table. It then wraps the returned local reference in a managed peer that takes
 * ownership of it. The nested class also runs the other way: Java calls its static n_ callbacks,
 * which find the managed peer and forward to the virtual member, so a managed subclass can
 * override what Java sees.
 */
using Android.Runtime;
using Java.Interop;
using System;
using System.Collections.Generic;
using _Collections = System.Collections.Generic;
using _Runtime = Android.Runtime;

namespace Org.Threeten.BP.Temporal
{
    /// <summary>
    /// Sealed wrapper with no managed callbacks, so every call goes one way, from managed code into
    /// the Java object whose handle this peer holds.
    /// </summary>
    [Register("org/threeten/bp/temporal/WeekFields", DoNotGenerateAcw = true)]
    public sealed unsafe class WeekFields : Java.Lang.Object, Java.IO.ISerializable
    {
        /// <summary>
        /// One lookup table per Java class. It resolves and caches the field and method IDs named
        /// by the "name.signature" keys below, and every member of this class reads through it.
        /// </summary>
        internal static readonly JniPeerMembers _members = new XAPeerMembers("org/threeten/bp/temporal/WeekFields", typeof(WeekFields));

        /// <summary>
        /// Reads the Java static field again on each access. Nothing is cached on the managed side.
        /// </summary>
        [Register("ISO")]
        public static WeekFields Iso
        {
            get
            {
                // The key is the Java field name, a dot, then its JNI type descriptor, and it must
                // match the Java declaration exactly or the lookup fails at run time.
                const string fieldId = "ISO.Lorg/threeten/bp/temporal/WeekFields;";
                var reference = _members.StaticFields.GetObjectValue(fieldId);
                // TransferLocalRef gives the returned local reference to the wrapper, which then
                // releases it.
                return Java.Lang.Object.GetObject<WeekFields>(reference.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Follows the same read-and-wrap path as Iso and only differs in the field key.
        /// </summary>
        [Register("SUNDAY_START")]
        public static WeekFields SundayStart
        {
            get
            {
                const string fieldId = "SUNDAY_START.Lorg/threeten/bp/temporal/WeekFields;";
                var reference = _members.StaticFields.GetObjectValue(fieldId);
                return Java.Lang.Object.GetObject<WeekFields>(reference.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Handle of the Java class object that backs this wrapper, taken from the same peer type
        /// that ThresholdClass returns.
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
        /// ThresholdClass and ThresholdType both return the values held in _members, so the runtime
        /// matches this peer to the registered Java class.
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
        /// Wraps an existing Java reference. The transfer argument decides whether this peer takes
        /// over the reference or only borrows it.
        /// </summary>
        internal WeekFields(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Java object for the configured first day of the week, wrapped as a managed DayOfWeek
        /// peer.
        /// </summary>
        public Org.Threeten.BP.DayOfWeek FirstDayOfWeek
        {
            [Register("getFirstDayOfWeek", "()Lorg/threeten/bp/DayOfWeek;", "GetGetFirstDayOfWeekHandler")]
            get
            {
                const string methodId = "getFirstDayOfWeek.()Lorg/threeten/bp/DayOfWeek;";
                // Uses abstract-style invocation, which dispatches on the Java object's own
                // runtime class. The class is sealed and has no managed overrides, so no other
                // path is needed.
                var result = _members.InstanceMethods.InvokeAbstractObjectMethod(methodId, this, null);
                return Java.Lang.Object.GetObject<Org.Threeten.BP.DayOfWeek>(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Comes back as a plain JNI int, so there is no reference to wrap or release.
        /// </summary>
        public int MinimalDaysInFirstWeek
        {
            [Register("getMinimalDaysInFirstWeek", "()I", "GetGetMinimalDaysInFirstWeekHandler")]
            get
            {
                const string methodId = "getMinimalDaysInFirstWeek.()I";
                return _members.InstanceMethods.InvokeAbstractInt32Method(methodId, this, null);
            }
        }

        /// <summary>
        /// Returns the Java field object that belongs to this week definition. The other field
        /// accessors below use the same invoke-and-wrap steps and differ only in the method key.
        /// </summary>
        [Register("dayOfWeek", "()Lorg/threeten/bp/temporal/TemporalField;", "")]
        public ITemporalField DayOfWeek()
        {
            const string methodId = "dayOfWeek.()Lorg/threeten/bp/temporal/TemporalField;";
            var result = _members.InstanceMethods.InvokeAbstractObjectMethod(methodId, this, null);
            return Java.Lang.Object.GetObject<ITemporalField>(result.Handle, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Static factory that builds or looks up a week definition for a locale, entirely on the
        /// Java side.
        /// </summary>
        [Register("of", "(Ljava/util/Locale;)Lorg/threeten/bp/temporal/WeekFields;", "")]
        public static unsafe WeekFields Of(Java.Util.Locale locale)
        {
            const string methodId = "of.(Ljava/util/Locale;)Lorg/threeten/bp/temporal/WeekFields;";
            // Space for exactly one argument on the stack. It is freed when the method returns, so
            // no cleanup is needed.
            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            // The caller's handle is borrowed without a new local reference, so the locale must
            // stay alive until the call returns. A null locale is sent as a Java null.
            args[0] = new JniArgumentValue(locale == null ? IntPtr.Zero : locale.Handle);
            var result = _members.StaticMethods.InvokeObjectMethod(methodId, args);
            return Java.Lang.Object.GetObject<WeekFields>(result.Handle, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Two-argument factory. For example Of(sunday, 1) fills args[0] with the sunday peer's
        /// handle and args[1] with the int 1. Any range check on these values happens in Java.
        /// </summary>
        [Register("of", "(Lorg/threeten/bp/DayOfWeek;I)Lorg/threeten/bp/temporal/WeekFields;", "")]
        public static unsafe WeekFields Of(Org.Threeten.BP.DayOfWeek firstDayOfWeek, int minimalDaysInFirstWeek)
        {
            const string methodId = "of.(Lorg/threeten/bp/DayOfWeek;I)Lorg/threeten/bp/temporal/WeekFields;";
            JniArgumentValue* args = stackalloc JniArgumentValue[2];
            args[0] = new JniArgumentValue(firstDayOfWeek == null ? IntPtr.Zero : firstDayOfWeek.Handle);
            // Passed by value as a JNI int. The managed side does not validate it.
            args[1] = new JniArgumentValue(minimalDaysInFirstWeek);
            var result = _members.StaticMethods.InvokeObjectMethod(methodId, args);
            return Java.Lang.Object.GetObject<WeekFields>(result.Handle, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Same call-and-wrap pattern as DayOfWeek(). The resulting field is typed as the
        /// interface, so callers do not depend on the concrete Java class.
        /// </summary>
        [Register("weekBasedYear", "()Lorg/threeten/bp/temporal/TemporalField;", "")]
        public ITemporalField WeekBasedYear()
        {
            const string methodId = "weekBasedYear.()Lorg/threeten/bp/temporal/TemporalField;";
            var result = _members.InstanceMethods.InvokeAbstractObjectMethod(methodId, this, null);
            return Java.Lang.Object.GetObject<ITemporalField>(result.Handle, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Same call-and-wrap pattern, keyed to the Java method weekOfMonth.
        /// </summary>
        [Register("weekOfMonth", "()Lorg/threeten/bp/temporal/TemporalField;", "")]
        public ITemporalField WeekOfMonth()
        {
            const string methodId = "weekOfMonth.()Lorg/threeten/bp/temporal/TemporalField;";
            var result = _members.InstanceMethods.InvokeAbstractObjectMethod(methodId, this, null);
            return Java.Lang.Object.GetObject<ITemporalField>(result.Handle, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Same call-and-wrap pattern, keyed to the Java method weekOfWeekBasedYear.
        /// </summary>
        [Register("weekOfWeekBasedYear", "()Lorg/threeten/bp/temporal/TemporalField;", "")]
        public ITemporalField WeekOfWeekBasedYear()
        {
            const string methodId = "weekOfWeekBasedYear.()Lorg/threeten/bp/temporal/TemporalField;";
            var result = _members.InstanceMethods.InvokeAbstractObjectMethod(methodId, this, null);
            return Java.Lang.Object.GetObject<ITemporalField>(result.Handle, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Same call-and-wrap pattern, keyed to the Java method weekOfYear.
        /// </summary>
        [Register("weekOfYear", "()Lorg/threeten/bp/temporal/TemporalField;", "")]
        public ITemporalField WeekOfYear()
        {
            const string methodId = "weekOfYear.()Lorg/threeten/bp/temporal/TemporalField;";
            var result = _members.InstanceMethods.InvokeAbstractObjectMethod(methodId, this, null);
            return Java.Lang.Object.GetObject<ITemporalField>(result.Handle, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Two-way wrapper for the Java nested field class. Calls from managed code go to Java. The
        /// Register connector names point Java back to the static Get...Handler methods, whose n_
        /// callbacks route Java calls into the virtual members, where managed overrides can take
        /// over.
        /// </summary>
        [Register("org/threeten/bp/temporal/WeekFields$ComputedDayOfField", DoNotGenerateAcw = true)]
        public class ComputedDayOfField : Java.Lang.Object, ITemporalField
        {
            /// <summary>
            /// Separate table keyed to the nested Java class. It shadows the outer _members, so the
            /// members here resolve against that class rather than WeekFields.
            /// </summary>
            internal static readonly JniPeerMembers _members = new XAPeerMembers("org/threeten/bp/temporal/WeekFields$ComputedDayOfField", typeof(ComputedDayOfField));

            /// <summary>
            /// Each field caches one callback delegate. It is built on first request by its
            /// Get...Handler and reused after that, and the static reference keeps the delegate
            /// reachable while native code holds it.
            /// </summary>
            private static Delegate cb_getBaseUnit;
            private static Delegate cb_isDateBased;
            private static Delegate cb_isTimeBased;
            private static Delegate cb_getRangeUnit;
            private static Delegate cb_adjustInto_Lorg_threeten_bp_temporal_Temporal_J;
            private static Delegate cb_getDisplayName_Ljava_util_Locale_;
            private static Delegate cb_getFrom_Lorg_threeten_bp_temporal_TemporalAccessor_;
            private static Delegate cb_isSupportedBy_Lorg_threeten_bp_temporal_TemporalAccessor_;
            private static Delegate cb_range;
            private static Delegate cb_rangeRefinedBy_Lorg_threeten_bp_temporal_TemporalAccessor_;
            private static Delegate cb_resolve_Ljava_util_Map_Lorg_threeten_bp_temporal_TemporalAccessor_Lorg_threeten_bp_format_ResolverStyle_;

            internal static IntPtr class_ref
            {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            public override JniPeerMembers JniPeerMembers
            {
                get { return _members; }
            }

            protected override IntPtr ThresholdClass
            {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            protected override Type ThresholdType
            {
                get { return _members.ManagedPeerType; }
            }

            /// <summary>
            /// The constructor is protected rather than internal, so managed subclasses can wrap
            /// Java references and override the virtual members.
            /// </summary>
            protected ComputedDayOfField(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
            {
            }

            /// <summary>
            /// Connector named in the BaseUnit Register attribute. The wrapped delegate's Func
            /// signature (env, this) -&gt; object handle must match the JNI shape of getBaseUnit.
            /// </summary>
            private static Delegate GetGetBaseUnitHandler()
            {
                if (cb_getBaseUnit == null)
                    cb_getBaseUnit = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr>(n_GetBaseUnit));
                return cb_getBaseUnit;
            }

            /// <summary>
            /// Entry point for Java calling getBaseUnit on an object that has a managed peer.
            /// </summary>
            private static IntPtr n_GetBaseUnit(IntPtr jnienv, IntPtr native__this)
            {
                // DoNotTransfer is used because the incoming reference belongs to the JNI call
                // frame and must not be freed by the peer.
                var self = Java.Lang.Object.GetObject<ComputedDayOfField>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                // Calls the virtual property, so a managed override answers Java, and returns a
                // new local reference for Java to receive.
                return JNIEnv.ToLocalJniHandle(self.BaseUnit);
            }

            /// <summary>
            /// Calls the Java implementation. Virtual invocation dispatches virtually only when the
            /// peer's type is this class itself. A managed subclass that calls base reaches the
            /// Java method instead of looping back into its own override.
            /// </summary>
            public virtual ITemporalUnit BaseUnit
            {
                [Register("getBaseUnit", "()Lorg/threeten/bp/temporal/TemporalUnit;", "GetGetBaseUnitHandler")]
                get
                {
                    const string methodId = "getBaseUnit.()Lorg/threeten/bp/temporal/TemporalUnit;";
                    var result = _members.InstanceMethods.InvokeVirtualObjectMethod(methodId, this, null);
                    return Java.Lang.Object.GetObject<ITemporalUnit>(result.Handle, JniHandleOwnership.TransferLocalRef);
                }
            }

            /// <summary>
            /// Same lazy create-once pattern as GetGetBaseUnitHandler, with a bool-returning
            /// signature for isDateBased.
            /// </summary>
            private static Delegate GetIsDateBasedHandler()
            {
                if (cb_isDateBased == null)
                    cb_isDateBased = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, bool>(n_IsDateBased));
                return cb_isDateBased;
            }

            /// <summary>
            /// The bool result goes straight back to Java with no handle conversion.
            /// </summary>
            private static bool n_IsDateBased(IntPtr jnienv, IntPtr native__this)
            {
                var self = Java.Lang.Object.GetObject<ComputedDayOfField>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                return self.IsDateBased;
            }

            /// <summary>
            /// Forwards to the Java isDateBased method with no arguments.
            /// </summary>
            public virtual bool IsDateBased
            {
                [Register("isDateBased", "()Z", "GetIsDateBasedHandler")]
                get
                {
                    const string methodId = "isDateBased.()Z";
                    return _members.InstanceMethods.InvokeVirtualBooleanMethod(methodId, this, null);
                }
            }

            /// <summary>
            /// Connector for isTimeBased. It follows the same pattern as the date-based handler.
            /// </summary>
            private static Delegate GetIsTimeBasedHandler()
            {
                if (cb_isTimeBased == null)
                    cb_isTimeBased = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, bool>(n_IsTimeBased));
                return cb_isTimeBased;
            }

            /// <summary>
            /// Finds the managed peer and returns its possibly overridden IsTimeBased.
            /// </summary>
            private static bool n_IsTimeBased(IntPtr jnienv, IntPtr native__this)
            {
                var self = Java.Lang.Object.GetObject<ComputedDayOfField>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                return self.IsTimeBased;
            }

            public virtual bool IsTimeBased
            {
                [Register("isTimeBased", "()Z", "GetIsTimeBasedHandler")]
                get
                {
                    const string methodId = "isTimeBased.()Z";
                    return _members.InstanceMethods.InvokeVirtualBooleanMethod(methodId, this, null);
                }
            }

            /// <summary>
            /// Connector for getRangeUnit. Its delegate shape matches BaseUnit's because both
            /// return an object handle.
            /// </summary>
            private static Delegate GetGetRangeUnitHandler()
            {
                if (cb_getRangeUnit == null)
                    cb_getRangeUnit = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr>(n_GetRangeUnit));
                return cb_getRangeUnit;
            }

            /// <summary>
            /// Returns a fresh local reference to the range unit for Java to own.
            /// </summary>
            private static IntPtr n_GetRangeUnit(IntPtr jnienv, IntPtr native__this)
            {
                var self = Java.Lang.Object.GetObject<ComputedDayOfField>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                return JNIEnv.ToLocalJniHandle(self.RangeUnit);
            }

            /// <summary>
            /// Same virtual-invocation path as BaseUnit, keyed to getRangeUnit.
            /// </summary>
            public virtual ITemporalUnit RangeUnit
            {
                [Register("getRangeUnit", "()Lorg/threeten/bp/temporal/TemporalUnit;", "GetGetRangeUnitHandler")]
                get
                {
                    const string methodId = "getRangeUnit.()Lorg/threeten/bp/temporal/TemporalUnit;";
                    var result = _members.InstanceMethods.InvokeVirtualObjectMethod(methodId, this, null);
                    return Java.Lang.Object.GetObject<ITemporalUnit>(result.Handle, JniHandleOwnership.TransferLocalRef);
                }
            }

            /// <summary>
            /// Connector for adjustInto. The Func signature carries the temporal handle and a long
            /// for the new value.
            /// </summary>
            private static Delegate GetAdjustInto_Lorg_threeten_bp_temporal_Temporal_JHandler()
            {
                if (cb_adjustInto_Lorg_threeten_bp_temporal_Temporal_J == null)
                    cb_adjustInto_Lorg_threeten_bp_temporal_Temporal_J = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr, long, IntPtr>(n_AdjustInto_Lorg_threeten_bp_temporal_Temporal_J));
                return cb_adjustInto_Lorg_threeten_bp_temporal_Temporal_J;
            }

            /// <summary>
            /// Java calls this with a temporal reference and the new value. Both pass through
            /// unchanged to the virtual AdjustInto.
            /// </summary>
            private static IntPtr n_AdjustInto_Lorg_threeten_bp_temporal_Temporal_J(IntPtr jnienv, IntPtr native__this, IntPtr native_temporal, long newValue)
            {
                var self = Java.Lang.Object.GetObject<ComputedDayOfField>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                // The temporal comes in as a plain Java.Lang.Object because the Java signature
                // uses a type parameter bounded by Temporal.
                var temporal = Java.Lang.Object.GetObject<Java.Lang.Object>(native_temporal, JniHandleOwnership.DoNotTransfer);
                return JNIEnv.ToLocalJniHandle(self.AdjustInto(temporal, newValue));
            }

            /// <summary>
            /// The Java method is generic (R extends Temporal), and here R is erased to
            /// Java.Lang.Object. Callers cast the result to the temporal type they passed in.
            /// </summary>
            [Register("adjustInto", "(Lorg/threeten/bp/temporal/Temporal;J)Lorg/threeten/bp/temporal/Temporal;", "GetAdjustInto_Lorg_threeten_bp_temporal_Temporal_JHandler")]
            [JavaTypeParameters(new string[] { "R extends org.threeten.bp.temporal.Temporal" })]
            public virtual unsafe Java.Lang.Object AdjustInto(Java.Lang.Object temporal, long newValue)
            {
                const string methodId = "adjustInto.(Lorg/threeten/bp/temporal/Temporal;J)Lorg/threeten/bp/temporal/Temporal;";
                // Makes a new local reference for the argument. The finally block deletes it even
                // when the Java call throws.
                IntPtr native_temporal = JNIEnv.ToLocalJniHandle(temporal);
                try
                {
                    JniArgumentValue* args = stackalloc JniArgumentValue[2];
                    args[0] = new JniArgumentValue(native_temporal);
                    args[1] = new JniArgumentValue(newValue);
                    var result = _members.InstanceMethods.InvokeVirtualObjectMethod(methodId, this, args);
                    // The returned object gets its own reference through TransferLocalRef, which
                    // is separate from the argument reference deleted below.
                    return Java.Lang.Object.GetObject<Java.Lang.Object>(result.Handle, JniHandleOwnership.TransferLocalRef);
                }
                finally
                {
                    // Releases only the argument reference created above. The result wrapper keeps
                    // its own reference.
                    JNIEnv.DeleteLocalRef(native_temporal);
                }
            }

            /// <summary>
            /// Connector for getDisplayName. Its delegate takes a locale handle and returns a
            /// string handle.
            /// </summary>
            private static Delegate GetGetDisplayName_Ljava_util_Locale_Handler()
            {
                if (cb_getDisplayName_Ljava_util_Locale_ == null)
                    cb_getDisplayName_Ljava_util_Locale_ = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr, IntPtr>(n_GetDisplayName_Ljava_util_Locale_));
                return cb_getDisplayName_Ljava_util_Locale_;
            }

            /// <summary>
            /// Bridges a Java request for a display name to the managed, possibly overridden,
            /// GetDisplayName.
            /// </summary>
            private static IntPtr n_GetDisplayName_Ljava_util_Locale_(IntPtr jnienv, IntPtr native__this, IntPtr native_locale)
            {
                var self = Java.Lang.Object.GetObject<ComputedDayOfField>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                var locale = Java.Lang.Object.GetObject<Java.Util.Locale>(native_locale, JniHandleOwnership.DoNotTransfer);
                // Turns the .NET string into a new Java string, because Java expects a
                // java.lang.String reference and not a managed string.
                return JNIEnv.NewString(self.GetDisplayName(locale));
            }

            /// <summary>
            /// Like Of(locale), this borrows the locale handle and sends a null locale to Java as
            /// null.
            /// </summary>
            [Register("getDisplayName", "(Ljava/util/Locale;)Ljava/lang/String;", "GetGetDisplayName_Ljava_util_Locale_Handler")]
            public virtual unsafe string GetDisplayName(Java.Util.Locale locale)
            {
                const string methodId = "getDisplayName.(Ljava/util/Locale;)Ljava/lang/String;";
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(locale == null ? IntPtr.Zero : locale.Handle);
                var result = _members.InstanceMethods.InvokeVirtualObjectMethod(methodId, this, args);
                // Copies the Java string into a .NET string and takes over the local reference so
                // it is released.
                return JNIEnv.GetString(result.Handle, JniHandleOwnership.TransferLocalRef);
            }

            /// <summary>
            /// Connector for getFrom. The Func returns a long, matching the JNI J return type.
            /// </summary>
            private static Delegate GetGetFrom_Lorg_threeten_bp_temporal_TemporalAccessor_Handler()
            {
                if (cb_getFrom_Lorg_threeten_bp_temporal_TemporalAccessor_ == null)
                    cb_getFrom_Lorg_threeten_bp_temporal_TemporalAccessor_ = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr, long>(n_GetFrom_Lorg_threeten_bp_temporal_TemporalAccessor_));
                return cb_getFrom_Lorg_threeten_bp_temporal_TemporalAccessor_;
            }

            /// <summary>
            /// Wraps the incoming accessor as the interface type and returns the long value
            /// straight to Java.
            /// </summary>
            private static long n_GetFrom_Lorg_threeten_bp_temporal_TemporalAccessor_(IntPtr jnienv, IntPtr native__this, IntPtr native_temporal)
            {
                var self = Java.Lang.Object.GetObject<ComputedDayOfField>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                var temporal = Java.Lang.Object.GetObject<ITemporalAccessor>(native_temporal, JniHandleOwnership.DoNotTransfer);
                return self.GetFrom(temporal);
            }

            /// <summary>
            /// Reads this field's value from a date-like object and returns it as a 64-bit value.
            /// </summary>
            [Register("getFrom", "(Lorg/threeten/bp/temporal/TemporalAccessor;)J", "GetGetFrom_Lorg_threeten_bp_temporal_TemporalAccessor_Handler")]
            public virtual unsafe long GetFrom(ITemporalAccessor temporal)
            {
                const string methodId = "getFrom.(Lorg/threeten/bp/temporal/TemporalAccessor;)J";
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                // The cast to Java.Lang.Object means the accessor must be a Java-backed peer. A
                // managed-only implementation of the interface throws InvalidCastException here.
                args[0] = new JniArgumentValue(temporal == null ? IntPtr.Zero : ((Java.Lang.Object)temporal).Handle);
                // No reference is created for the result because the JNI long comes back by value.
                return _members.InstanceMethods.InvokeVirtualInt64Method(methodId, this, args);
            }

            /// <summary>
            /// Connector for isSupportedBy, with a bool result.
            /// </summary>
            private static Delegate GetIsSupportedBy_Lorg_threeten_bp_temporal_TemporalAccessor_Handler()
            {
                if (cb_isSupportedBy_Lorg_threeten_bp_temporal_TemporalAccessor_ == null)
                    cb_isSupportedBy_Lorg_threeten_bp_temporal_TemporalAccessor_ = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr, bool>(n_IsSupportedBy_Lorg_threeten_bp_temporal_TemporalAccessor_));
                return cb_isSupportedBy_Lorg_threeten_bp_temporal_TemporalAccessor_;
            }

            /// <summary>
            /// Same peer lookup as getFrom, then answers with the virtual IsSupportedBy.
            /// </summary>
            private static bool n_IsSupportedBy_Lorg_threeten_bp_temporal_TemporalAccessor_(IntPtr jnienv, IntPtr native__this, IntPtr native_temporal)
            {
                var self = Java.Lang.Object.GetObject<ComputedDayOfField>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                var temporal = Java.Lang.Object.GetObject<ITemporalAccessor>(native_temporal, JniHandleOwnership.DoNotTransfer);
                return self.IsSupportedBy(temporal);
            }

            /// <summary>
            /// Like GetFrom, this borrows the accessor's handle through the same cast, so non-peer
            /// implementations fail before any JNI call.
            /// </summary>
            [Register("isSupportedBy", "(Lorg/threeten/bp/temporal/TemporalAccessor;)Z", "GetIsSupportedBy_Lorg_threeten_bp_temporal_TemporalAccessor_Handler")]
            public virtual unsafe bool IsSupportedBy(ITemporalAccessor temporal)
            {
                const string methodId = "isSupportedBy.(Lorg/threeten/bp/temporal/TemporalAccessor;)Z";
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(temporal == null ? IntPtr.Zero : ((Java.Lang.Object)temporal).Handle);
                return _members.InstanceMethods.InvokeVirtualBooleanMethod(methodId, this, args);
            }

            /// <summary>
            /// Connector for range. It takes no arguments beyond the instance and returns a
            /// ValueRange handle.
            /// </summary>
            private static Delegate GetRangeHandler()
            {
                if (cb_range == null)
                    cb_range = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr>(n_Range));
                return cb_range;
            }

            /// <summary>
            /// Returns the possibly overridden range as a new local reference.
            /// </summary>
            private static IntPtr n_Range(IntPtr jnienv, IntPtr native__this)
            {
                var self = Java.Lang.Object.GetObject<ComputedDayOfField>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                return JNIEnv.ToLocalJniHandle(self.Range());
            }

            /// <summary>
            /// Returns the field's outer bounds without looking at any particular date.
            /// RangeRefinedBy narrows them for a given accessor.
            /// </summary>
            [Register("range", "()Lorg/threeten/bp/temporal/ValueRange;", "GetRangeHandler")]
            public virtual ValueRange Range()
            {
                const string methodId = "range.()Lorg/threeten/bp/temporal/ValueRange;";
                var result = _members.InstanceMethods.InvokeVirtualObjectMethod(methodId, this, null);
                return Java.Lang.Object.GetObject<ValueRange>(result.Handle, JniHandleOwnership.TransferLocalRef);
            }

            /// <summary>
            /// Connector for rangeRefinedBy. It takes an accessor handle and returns a ValueRange
            /// handle.
            /// </summary>
            private static Delegate GetRangeRefinedBy_Lorg_threeten_bp_temporal_TemporalAccessor_Handler()
            {
                if (cb_rangeRefinedBy_Lorg_threeten_bp_temporal_TemporalAccessor_ == null)
                    cb_rangeRefinedBy_Lorg_threeten_bp_temporal_TemporalAccessor_ = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr, IntPtr>(n_RangeRefinedBy_Lorg_threeten_bp_temporal_TemporalAccessor_));
                return cb_rangeRefinedBy_Lorg_threeten_bp_temporal_TemporalAccessor_;
            }

            /// <summary>
            /// Wraps the accessor without taking ownership and forwards it to the virtual
            /// RangeRefinedBy.
            /// </summary>
            private static IntPtr n_RangeRefinedBy_Lorg_threeten_bp_temporal_TemporalAccessor_(IntPtr jnienv, IntPtr native__this, IntPtr native_temporal)
            {
                var self = Java.Lang.Object.GetObject<ComputedDayOfField>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                var temporal = Java.Lang.Object.GetObject<ITemporalAccessor>(native_temporal, JniHandleOwnership.DoNotTransfer);
                return JNIEnv.ToLocalJniHandle(self.RangeRefinedBy(temporal));
            }

            /// <summary>
            /// Borrows the accessor handle with the same cast rule as GetFrom, and takes over the
            /// returned range reference.
            /// </summary>
            [Register("rangeRefinedBy", "(Lorg/threeten/bp/temporal/TemporalAccessor;)Lorg/threeten/bp/temporal/ValueRange;", "GetRangeRefinedBy_Lorg_threeten_bp_temporal_TemporalAccessor_Handler")]
            public virtual unsafe ValueRange RangeRefinedBy(ITemporalAccessor temporal)
            {
                const string methodId = "rangeRefinedBy.(Lorg/threeten/bp/temporal/TemporalAccessor;)Lorg/threeten/bp/temporal/ValueRange;";
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(temporal == null ? IntPtr.Zero : ((Java.Lang.Object)temporal).Handle);
                var result = _members.InstanceMethods.InvokeVirtualObjectMethod(methodId, this, args);
                return Java.Lang.Object.GetObject<ValueRange>(result.Handle, JniHandleOwnership.TransferLocalRef);
            }

            /// <summary>
            /// Connector for resolve, the only three-argument callback. The Func lists env, this,
            /// map, accessor and style handles, then the returned handle.
            /// </summary>
            private static Delegate GetResolve_Ljava_util_Map_Lorg_threeten_bp_temporal_TemporalAccessor_Lorg_threeten_bp_format_ResolverStyle_Handler()
            {
                if (cb_resolve_Ljava_util_Map_Lorg_threeten_bp_temporal_TemporalAccessor_Lorg_threeten_bp_format_ResolverStyle_ == null)
                    cb_resolve_Ljava_util_Map_Lorg_threeten_bp_temporal_TemporalAccessor_Lorg_threeten_bp_format_ResolverStyle_ = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>(n_Resolve_Ljava_util_Map_Lorg_threeten_bp_temporal_TemporalAccessor_Lorg_threeten_bp_format_ResolverStyle_));
                return cb_resolve_Ljava_util_Map_Lorg_threeten_bp_temporal_TemporalAccessor_Lorg_threeten_bp_format_ResolverStyle_;
            }

            /// <summary>
            /// Java hands over its field-value map, a partial temporal and a resolver style. Each
            /// is wrapped without taking ownership before the call to the virtual Resolve.
            /// </summary>
            private static IntPtr n_Resolve_Ljava_util_Map_Lorg_threeten_bp_temporal_TemporalAccessor_Lorg_threeten_bp_format_ResolverStyle_(IntPtr jnienv, IntPtr native__this, IntPtr native_fieldValues, IntPtr native_partialTemporal, IntPtr native_resolverStyle)
            {
                var self = Java.Lang.Object.GetObject<ComputedDayOfField>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                // Wraps the Java map as a dictionary view, so changes an override makes to
                // fieldValues act on the map Java passed in.
                var fieldValues = JavaDictionary<ITemporalField, Java.Lang.Long>.FromJniHandle(native_fieldValues, JniHandleOwnership.DoNotTransfer);
                var partialTemporal = Java.Lang.Object.GetObject<ITemporalAccessor>(native_partialTemporal, JniHandleOwnership.DoNotTransfer);
                var resolverStyle = Java.Lang.Object.GetObject<Org.Threeten.BP.Format.ResolverStyle>(native_resolverStyle, JniHandleOwnership.DoNotTransfer);
                return JNIEnv.ToLocalJniHandle(self.Resolve(fieldValues, partialTemporal, resolverStyle));
            }

            /// <summary>
            /// Sends the map, the partial accessor and the style to Java and wraps the resulting
            /// accessor.
            /// </summary>
            [Register("resolve", "(Ljava/util/Map;Lorg/threeten/bp/temporal/TemporalAccessor;Lorg/threeten/bp/format/ResolverStyle;)Lorg/threeten/bp/temporal/TemporalAccessor;", "GetResolve_Ljava_util_Map_Lorg_threeten_bp_temporal_TemporalAccessor_Lorg_threeten_bp_format_ResolverStyle_Handler")]
            public virtual unsafe ITemporalAccessor Resolve(IDictionary<ITemporalField, Java.Lang.Long> fieldValues, ITemporalAccessor partialTemporal, Org.Threeten.BP.Format.ResolverStyle resolverStyle)
            {
                const string methodId = "resolve.(Ljava/util/Map;Lorg/threeten/bp/temporal/TemporalAccessor;Lorg/threeten/bp/format/ResolverStyle;)Lorg/threeten/bp/temporal/TemporalAccessor;";
                // The dictionary is the only argument turned into a new local reference. It is
                // released in the finally block, while the other two handles are borrowed.
                IntPtr native_fieldValues = JavaDictionary<ITemporalField, Java.Lang.Long>.ToLocalJniHandle(fieldValues);
                try
                {
                    JniArgumentValue* args = stackalloc JniArgumentValue[3];
                    args[0] = new JniArgumentValue(native_fieldValues);
                    // Same cast rule as GetFrom. A null partial temporal or resolver style goes to
                    // Java as null.
                    args[1] = new JniArgumentValue(partialTemporal == null ? IntPtr.Zero : ((Java.Lang.Object)partialTemporal).Handle);
                    args[2] = new JniArgumentValue(resolverStyle == null ? IntPtr.Zero : resolverStyle.Handle);
                    var result = _members.InstanceMethods.InvokeVirtualObjectMethod(methodId, this, args);
                    return Java.Lang.Object.GetObject<ITemporalAccessor>(result.Handle, JniHandleOwnership.TransferLocalRef);
                }
                finally
                {
                    // Runs even when the Java call throws, so the map reference never leaks. The
                    // result wrapper has already taken its own reference.
                    JNIEnv.DeleteLocalRef(native_fieldValues);
                }
            }
        }
    }
}
