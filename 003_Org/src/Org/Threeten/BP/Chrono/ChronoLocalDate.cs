/*
 * Exposes the Java abstract class org/threeten/bp/chrono/ChronoLocalDate to managed code and lets
 * managed subclasses implement it. Calls from C# go out through the shared _members table: each
 * concrete method packs its arguments into a stack array of JniArgumentValue and invokes the Java
 * method named by its name-and-signature id. Calls from Java come in through the Register
 * connectors. The runtime asks a Get...Handler method for a delegate, which is built once and
 * cached in a static field. That delegate points to a static n_ method, which wraps the raw JNI
 * handles as managed objects, calls the managed member and turns the result back into a JNI value.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Threeten.BP.Chrono {

	/// <summary>
	/// Binds the abstract Java base of a date in any calendar system (LocalDate, HijrahDate,
	/// JapaneseDate, MinguoDate).
	/// </summary>
	// Metadata.xml XPath class reference: path="/api/package[@name='org.threeten.bp.chrono']/class[@name='ChronoLocalDate']"
	[global::Android.Runtime.Register ("org/threeten/bp/chrono/ChronoLocalDate", DoNotGenerateAcw=true)]
	public abstract class ChronoLocalDate : global::Org.Threeten.BP.Jdk8.DefaultInterfaceTemporal {
		/// <summary>
		/// Shared by every member below; it holds the Java class reference and resolves each __id
		/// string to a Java method.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("org/threeten/bp/chrono/ChronoLocalDate", typeof (ChronoLocalDate));

		/// <summary>
		/// new hides the class_ref inherited from DefaultInterfaceTemporal, so this handle names
		/// ChronoLocalDate rather than its base.
		/// </summary>
		internal static new IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports the ChronoLocalDate class from _members to the Java.Lang.Object base rather than
		/// the class of the base binding.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Pairs with ThresholdClass: the managed type recorded in _members, which is
		/// ChronoLocalDate itself.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object the runtime already holds; transfer says whether this wrapper takes
		/// over that JNI reference or leaves it with the caller.
		/// </summary>
		protected ChronoLocalDate (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Null until GetGetChronologyHandler first runs, then reused for every later request.
		/// </summary>
		static Delegate cb_getChronology;
#pragma warning disable 0169
		static Delegate GetGetChronologyHandler ()
		{
			// The delegate is built lazily, the first time the runtime asks for this connector
			// while registering a managed override of getChronology.
			if (cb_getChronology == null)
				cb_getChronology = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetChronology);
			return cb_getChronology;
		}

		static IntPtr n_GetChronology (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer: the incoming reference belongs to the Java caller, so the wrapper
			// must not release it.
			var __this = global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.Chrono.ChronoLocalDate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed Chronology is handed back to Java as a new local reference.
			return JNIEnv.ToLocalJniHandle (__this.Chronology);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp.chrono']/class[@name='ChronoLocalDate']/method[@name='getChronology' and count(parameter)=0]"
		public abstract global::Org.Threeten.BP.Chrono.Chronology Chronology {
			// The Register attribute sits on the get accessor, because the accessor is what maps
			// to the Java method getChronology.
			[Register ("getChronology", "()Lorg/threeten/bp/chrono/Chronology;", "GetGetChronologyHandler")] get;
		}

		/// <summary>
		/// Cached delegate for the atTime callback; it stays null until
		/// GetAtTime_Lorg_threeten_bp_LocalTime_Handler is first called.
		/// </summary>
		static Delegate cb_atTime_Lorg_threeten_bp_LocalTime_;
#pragma warning disable 0169
		static Delegate GetAtTime_Lorg_threeten_bp_LocalTime_Handler ()
		{
			if (cb_atTime_Lorg_threeten_bp_LocalTime_ == null)
				cb_atTime_Lorg_threeten_bp_LocalTime_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_AtTime_Lorg_threeten_bp_LocalTime_);
			return cb_atTime_Lorg_threeten_bp_LocalTime_;
		}

		static IntPtr n_AtTime_Lorg_threeten_bp_LocalTime_ (IntPtr jnienv, IntPtr native__this, IntPtr native_localTime)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.Chrono.ChronoLocalDate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// A zero native_localTime gives a null localTime, which AtTime then passes on as a
			// null argument.
			var localTime = global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.LocalTime> (native_localTime, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.AtTime (localTime));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp.chrono']/class[@name='ChronoLocalDate']/method[@name='atTime' and count(parameter)=1 and parameter[1][@type='org.threeten.bp.LocalTime']]"
		[Register ("atTime", "(Lorg/threeten/bp/LocalTime;)Lorg/threeten/bp/chrono/ChronoLocalDateTime;", "GetAtTime_Lorg_threeten_bp_LocalTime_Handler")]
		public virtual unsafe global::Org.Threeten.BP.Chrono.ChronoLocalDateTime AtTime (global::Org.Threeten.BP.LocalTime localTime)
		{
			// The method name and its JNI signature are joined by a dot; the signature must match
			// the Java declaration exactly for the lookup to find the method.
			const string __id = "atTime.(Lorg/threeten/bp/LocalTime;)Lorg/threeten/bp/chrono/ChronoLocalDateTime;";
			try {
				// One slot per Java parameter, allocated on the stack and valid only for the
				// duration of this call.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null localTime is sent as IntPtr.Zero, which Java receives as null, instead of
				// failing on the managed side.
				__args [0] = new JniArgumentValue ((localTime == null) ? IntPtr.Zero : ((global::Java.Lang.Object) localTime).Handle);
				// Calls atTime on this object's Java peer and returns a JniObjectReference to the
				// Java result.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// TransferLocalRef: the new wrapper takes over the local reference Java returned,
				// and a zero handle comes back as null.
				return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.Chrono.ChronoLocalDateTime> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Cache for the compareTo callback, keyed by its ChronoLocalDate signature.
		/// </summary>
		static Delegate cb_compareTo_Lorg_threeten_bp_chrono_ChronoLocalDate_;
#pragma warning disable 0169
		static Delegate GetCompareTo_Lorg_threeten_bp_chrono_ChronoLocalDate_Handler ()
		{
			if (cb_compareTo_Lorg_threeten_bp_chrono_ChronoLocalDate_ == null)
				cb_compareTo_Lorg_threeten_bp_chrono_ChronoLocalDate_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int>) n_CompareTo_Lorg_threeten_bp_chrono_ChronoLocalDate_);
			return cb_compareTo_Lorg_threeten_bp_chrono_ChronoLocalDate_;
		}

		static int n_CompareTo_Lorg_threeten_bp_chrono_ChronoLocalDate_ (IntPtr jnienv, IntPtr native__this, IntPtr native_other)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.Chrono.ChronoLocalDate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// other is wrapped as a plain Java.Lang.Object to match the managed CompareTo
			// parameter, even though the Java signature names ChronoLocalDate.
			var other = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_other, JniHandleOwnership.DoNotTransfer);
			return __this.CompareTo (other);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp.chrono']/class[@name='ChronoLocalDate']/method[@name='compareTo' and count(parameter)=1 and parameter[1][@type='org.threeten.bp.chrono.ChronoLocalDate']]"
		[Register ("compareTo", "(Lorg/threeten/bp/chrono/ChronoLocalDate;)I", "GetCompareTo_Lorg_threeten_bp_chrono_ChronoLocalDate_Handler")]
		public virtual unsafe int CompareTo (global::Java.Lang.Object other)
		{
			// The signature expects a ChronoLocalDate, while the managed parameter is any
			// Java.Lang.Object, so the handle of other is passed without a type check here.
			const string __id = "compareTo.(Lorg/threeten/bp/chrono/ChronoLocalDate;)I";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((other == null) ? IntPtr.Zero : ((global::Java.Lang.Object) other).Handle);
				// The Java int is returned unchanged: negative, zero or positive as this date
				// orders before, equal to or after other.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
			}
		}

		/// <summary>
		/// The two isSupported overloads share a Java name, so each one keeps its own callback
		/// field, handler and __id, told apart by parameter type.
		/// </summary>
		static Delegate cb_isSupported_Lorg_threeten_bp_temporal_TemporalField_;
#pragma warning disable 0169
		static Delegate GetIsSupported_Lorg_threeten_bp_temporal_TemporalField_Handler ()
		{
			if (cb_isSupported_Lorg_threeten_bp_temporal_TemporalField_ == null)
				cb_isSupported_Lorg_threeten_bp_temporal_TemporalField_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_IsSupported_Lorg_threeten_bp_temporal_TemporalField_);
			return cb_isSupported_Lorg_threeten_bp_temporal_TemporalField_;
		}

		static bool n_IsSupported_Lorg_threeten_bp_temporal_TemporalField_ (IntPtr jnienv, IntPtr native__this, IntPtr native_field)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.Chrono.ChronoLocalDate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The field argument is wrapped as the ITemporalField interface, borrowed from the
			// caller rather than owned.
			var field = global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.Temporal.ITemporalField> (native_field, JniHandleOwnership.DoNotTransfer);
			return __this.IsSupported (field);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp.chrono']/class[@name='ChronoLocalDate']/method[@name='isSupported' and count(parameter)=1 and parameter[1][@type='org.threeten.bp.temporal.TemporalField']]"
		[Register ("isSupported", "(Lorg/threeten/bp/temporal/TemporalField;)Z", "GetIsSupported_Lorg_threeten_bp_temporal_TemporalField_Handler")]
		public override unsafe bool IsSupported (global::Org.Threeten.BP.Temporal.ITemporalField field)
		{
			// The TemporalField signature alone decides which Java isSupported overload this call
			// reaches.
			const string __id = "isSupported.(Lorg/threeten/bp/temporal/TemporalField;)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((field == null) ? IntPtr.Zero : ((global::Java.Lang.Object) field).Handle);
				// The Java boolean comes back directly; no object wrapping is needed.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
			}
		}

		/// <summary>
		/// Cache for the TemporalUnit overload of isSupported, kept apart from the TemporalField
		/// one.
		/// </summary>
		static Delegate cb_isSupported_Lorg_threeten_bp_temporal_TemporalUnit_;
#pragma warning disable 0169
		static Delegate GetIsSupported_Lorg_threeten_bp_temporal_TemporalUnit_Handler ()
		{
			if (cb_isSupported_Lorg_threeten_bp_temporal_TemporalUnit_ == null)
				cb_isSupported_Lorg_threeten_bp_temporal_TemporalUnit_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_IsSupported_Lorg_threeten_bp_temporal_TemporalUnit_);
			return cb_isSupported_Lorg_threeten_bp_temporal_TemporalUnit_;
		}

		static bool n_IsSupported_Lorg_threeten_bp_temporal_TemporalUnit_ (IntPtr jnienv, IntPtr native__this, IntPtr native_unit)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.Chrono.ChronoLocalDate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var unit = global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.Temporal.ITemporalUnit> (native_unit, JniHandleOwnership.DoNotTransfer);
			// The overload resolves on the managed side by the static type ITemporalUnit, so this
			// reaches the unit override and not the field one.
			return __this.IsSupported (unit);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp.chrono']/class[@name='ChronoLocalDate']/method[@name='isSupported' and count(parameter)=1 and parameter[1][@type='org.threeten.bp.temporal.TemporalUnit']]"
		[Register ("isSupported", "(Lorg/threeten/bp/temporal/TemporalUnit;)Z", "GetIsSupported_Lorg_threeten_bp_temporal_TemporalUnit_Handler")]
		public override unsafe bool IsSupported (global::Org.Threeten.BP.Temporal.ITemporalUnit unit)
		{
			// Same Java name as the field overload; the TemporalUnit parameter type in the
			// signature is what selects this one.
			const string __id = "isSupported.(Lorg/threeten/bp/temporal/TemporalUnit;)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((unit == null) ? IntPtr.Zero : ((global::Java.Lang.Object) unit).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
			}
		}

		/// <summary>
		/// Cache for lengthOfMonth; LengthOfMonth is abstract, so this callback path serves only
		/// managed subclasses.
		/// </summary>
		static Delegate cb_lengthOfMonth;
#pragma warning disable 0169
		static Delegate GetLengthOfMonthHandler ()
		{
			if (cb_lengthOfMonth == null)
				cb_lengthOfMonth = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_LengthOfMonth);
			return cb_lengthOfMonth;
		}

		static int n_LengthOfMonth (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.Chrono.ChronoLocalDate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// There are no arguments to unwrap, and the int result goes back to Java as is.
			return __this.LengthOfMonth ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp.chrono']/class[@name='ChronoLocalDate']/method[@name='lengthOfMonth' and count(parameter)=0]"
		[Register ("lengthOfMonth", "()I", "GetLengthOfMonthHandler")]
		public abstract int LengthOfMonth ();

		/// <summary>
		/// Cache for the until callback; Until is abstract and has no outgoing body.
		/// </summary>
		static Delegate cb_until_Lorg_threeten_bp_chrono_ChronoLocalDate_;
#pragma warning disable 0169
		static Delegate GetUntil_Lorg_threeten_bp_chrono_ChronoLocalDate_Handler ()
		{
			if (cb_until_Lorg_threeten_bp_chrono_ChronoLocalDate_ == null)
				cb_until_Lorg_threeten_bp_chrono_ChronoLocalDate_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Until_Lorg_threeten_bp_chrono_ChronoLocalDate_);
			return cb_until_Lorg_threeten_bp_chrono_ChronoLocalDate_;
		}

		static IntPtr n_Until_Lorg_threeten_bp_chrono_ChronoLocalDate_ (IntPtr jnienv, IntPtr native__this, IntPtr native_endDateExclusive)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.Chrono.ChronoLocalDate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The end date is borrowed from the caller and wrapped as ChronoLocalDate; a zero
			// handle gives null.
			var endDateExclusive = global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.Chrono.ChronoLocalDate> (native_endDateExclusive, JniHandleOwnership.DoNotTransfer);
			// The ChronoPeriod returned by the override reaches Java as a new local reference.
			return JNIEnv.ToLocalJniHandle (__this.Until (endDateExclusive));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp.chrono']/class[@name='ChronoLocalDate']/method[@name='until' and count(parameter)=1 and parameter[1][@type='org.threeten.bp.chrono.ChronoLocalDate']]"
		[Register ("until", "(Lorg/threeten/bp/chrono/ChronoLocalDate;)Lorg/threeten/bp/chrono/ChronoPeriod;", "GetUntil_Lorg_threeten_bp_chrono_ChronoLocalDate_Handler")]
		public abstract global::Org.Threeten.BP.Chrono.ChronoPeriod Until (global::Org.Threeten.BP.Chrono.ChronoLocalDate endDateExclusive);
	}
}
