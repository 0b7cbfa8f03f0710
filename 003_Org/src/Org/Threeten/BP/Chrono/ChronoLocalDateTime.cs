/*
 * Exposes the Java abstract class org/threeten/bp/chrono/ChronoLocalDateTime, which also takes the
 * ITemporalAdjuster role, to managed code. Outgoing calls (AdjustInto and CompareTo) put their
 * argument into one JniArgumentValue slot and invoke the Java method through _members by a
 * name-and-signature id. Incoming calls for managed overrides of adjustInto, atZone, compareTo,
 * toLocalDate and toLocalTime reach static n_ methods through delegates. Each delegate is built
 * once, on request, by the connector named in its Register attribute. AtZone, ToLocalDate and
 * ToLocalTime are abstract and have no outgoing body.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Threeten.BP.Chrono {

	/// <summary>
	/// Binds the abstract Java base of a date-time without a zone in any calendar system
	/// (LocalDateTime).
	/// </summary>
	// Metadata.xml XPath class reference: path="/api/package[@name='org.threeten.bp.chrono']/class[@name='ChronoLocalDateTime']"
	[global::Android.Runtime.Register ("org/threeten/bp/chrono/ChronoLocalDateTime", DoNotGenerateAcw=true)]
	public abstract class ChronoLocalDateTime : global::Org.Threeten.BP.Jdk8.DefaultInterfaceTemporal, global::Org.Threeten.BP.Temporal.ITemporalAdjuster {
		/// <summary>
		/// One _members table serves the whole class: class_ref, both threshold properties and
		/// every outgoing call resolve through it.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("org/threeten/bp/chrono/ChronoLocalDateTime", typeof (ChronoLocalDateTime));

		/// <summary>
		/// new hides the class_ref inherited from DefaultInterfaceTemporal, so this one names the
		/// ChronoLocalDateTime class.
		/// </summary>
		internal static new IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used to wrap a Java object the runtime already holds; transfer decides whether this
		/// wrapper releases that reference.
		/// </summary>
		protected ChronoLocalDateTime (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Holds the adjustInto delegate once its handler has built it; it stays null until then.
		/// </summary>
		static Delegate cb_adjustInto_Lorg_threeten_bp_temporal_Temporal_;
#pragma warning disable 0169
		static Delegate GetAdjustInto_Lorg_threeten_bp_temporal_Temporal_Handler ()
		{
			// The delegate is created only on the first request, and the same one is returned on
			// every later call.
			if (cb_adjustInto_Lorg_threeten_bp_temporal_Temporal_ == null)
				cb_adjustInto_Lorg_threeten_bp_temporal_Temporal_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_AdjustInto_Lorg_threeten_bp_temporal_Temporal_);
			return cb_adjustInto_Lorg_threeten_bp_temporal_Temporal_;
		}

		static IntPtr n_AdjustInto_Lorg_threeten_bp_temporal_Temporal_ (IntPtr jnienv, IntPtr native__this, IntPtr native_temporal)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.Chrono.ChronoLocalDateTime> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The temporal is wrapped as the ITemporal interface, borrowed rather than owned; a
			// zero handle gives null.
			var temporal = global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.Temporal.ITemporal> (native_temporal, JniHandleOwnership.DoNotTransfer);
			// The managed result is returned to Java as a fresh local reference.
			return JNIEnv.ToLocalJniHandle (__this.AdjustInto (temporal));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp.chrono']/class[@name='ChronoLocalDateTime']/method[@name='adjustInto' and count(parameter)=1 and parameter[1][@type='org.threeten.bp.temporal.Temporal']]"
		[Register ("adjustInto", "(Lorg/threeten/bp/temporal/Temporal;)Lorg/threeten/bp/temporal/Temporal;", "GetAdjustInto_Lorg_threeten_bp_temporal_Temporal_Handler")]
		public virtual unsafe global::Org.Threeten.BP.Temporal.ITemporal AdjustInto (global::Org.Threeten.BP.Temporal.ITemporal temporal)
		{
			// Name and JNI signature joined by a dot; the argument and return types in it must
			// match the Java adjustInto exactly.
			const string __id = "adjustInto.(Lorg/threeten/bp/temporal/Temporal;)Lorg/threeten/bp/temporal/Temporal;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null temporal is sent as IntPtr.Zero, which Java sees as null.
				__args [0] = new JniArgumentValue ((temporal == null) ? IntPtr.Zero : ((global::Java.Lang.Object) temporal).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Takes ownership of the local reference Java returned and wraps it as ITemporal;
				// a null result stays null.
				return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.Temporal.ITemporal> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Cache for atZone; AtZone is abstract, so this path exists only for managed subclasses.
		/// </summary>
		static Delegate cb_atZone_Lorg_threeten_bp_ZoneId_;
#pragma warning disable 0169
		static Delegate GetAtZone_Lorg_threeten_bp_ZoneId_Handler ()
		{
			if (cb_atZone_Lorg_threeten_bp_ZoneId_ == null)
				cb_atZone_Lorg_threeten_bp_ZoneId_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_AtZone_Lorg_threeten_bp_ZoneId_);
			return cb_atZone_Lorg_threeten_bp_ZoneId_;
		}

		static IntPtr n_AtZone_Lorg_threeten_bp_ZoneId_ (IntPtr jnienv, IntPtr native__this, IntPtr native_zone)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.Chrono.ChronoLocalDateTime> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The ZoneId arrives with DoNotTransfer and is wrapped without taking over its
			// reference.
			var zone = global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.ZoneId> (native_zone, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.AtZone (zone));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp.chrono']/class[@name='ChronoLocalDateTime']/method[@name='atZone' and count(parameter)=1 and parameter[1][@type='org.threeten.bp.ZoneId']]"
		[Register ("atZone", "(Lorg/threeten/bp/ZoneId;)Lorg/threeten/bp/chrono/ChronoZonedDateTime;", "GetAtZone_Lorg_threeten_bp_ZoneId_Handler")]
		public abstract global::Org.Threeten.BP.Chrono.ChronoZonedDateTime AtZone (global::Org.Threeten.BP.ZoneId zone);

		/// <summary>
		/// The date-time compareTo keeps its own cache and connector because its JNI signature
		/// names ChronoLocalDateTime.
		/// </summary>
		static Delegate cb_compareTo_Lorg_threeten_bp_chrono_ChronoLocalDateTime_;
#pragma warning disable 0169
		static Delegate GetCompareTo_Lorg_threeten_bp_chrono_ChronoLocalDateTime_Handler ()
		{
			if (cb_compareTo_Lorg_threeten_bp_chrono_ChronoLocalDateTime_ == null)
				cb_compareTo_Lorg_threeten_bp_chrono_ChronoLocalDateTime_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int>) n_CompareTo_Lorg_threeten_bp_chrono_ChronoLocalDateTime_);
			return cb_compareTo_Lorg_threeten_bp_chrono_ChronoLocalDateTime_;
		}

		static int n_CompareTo_Lorg_threeten_bp_chrono_ChronoLocalDateTime_ (IntPtr jnienv, IntPtr native__this, IntPtr native_other)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.Chrono.ChronoLocalDateTime> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// other is wrapped as a plain Java.Lang.Object, matching the managed CompareTo
			// parameter rather than the Java parameter type.
			var other = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_other, JniHandleOwnership.DoNotTransfer);
			return __this.CompareTo (other);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp.chrono']/class[@name='ChronoLocalDateTime']/method[@name='compareTo' and count(parameter)=1 and parameter[1][@type='org.threeten.bp.chrono.ChronoLocalDateTime']]"
		[Register ("compareTo", "(Lorg/threeten/bp/chrono/ChronoLocalDateTime;)I", "GetCompareTo_Lorg_threeten_bp_chrono_ChronoLocalDateTime_Handler")]
		public virtual unsafe int CompareTo (global::Java.Lang.Object other)
		{
			// The signature names ChronoLocalDateTime while the managed parameter accepts any
			// Java.Lang.Object, so the handle of other is passed without a type check here.
			const string __id = "compareTo.(Lorg/threeten/bp/chrono/ChronoLocalDateTime;)I";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((other == null) ? IntPtr.Zero : ((global::Java.Lang.Object) other).Handle);
				// The Java int is returned unchanged; its sign tells whether this sorts before,
				// equal to or after other.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
			}
		}

		/// <summary>
		/// Cache for toLocalDate, whose managed return type is Java.Lang.Object although the Java
		/// signature declares ChronoLocalDate.
		/// </summary>
		static Delegate cb_toLocalDate;
#pragma warning disable 0169
		static Delegate GetToLocalDateHandler ()
		{
			if (cb_toLocalDate == null)
				cb_toLocalDate = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_ToLocalDate);
			return cb_toLocalDate;
		}

		static IntPtr n_ToLocalDate (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.Chrono.ChronoLocalDateTime> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Whatever object the override returns is handed to Java as a local reference; this
			// handler does not check that it is a ChronoLocalDate.
			return JNIEnv.ToLocalJniHandle (__this.ToLocalDate ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp.chrono']/class[@name='ChronoLocalDateTime']/method[@name='toLocalDate' and count(parameter)=0]"
		[Register ("toLocalDate", "()Lorg/threeten/bp/chrono/ChronoLocalDate;", "GetToLocalDateHandler")]
		public abstract global::Java.Lang.Object ToLocalDate ();

		/// <summary>
		/// Cache for toLocalTime, filled on the first request for its connector.
		/// </summary>
		static Delegate cb_toLocalTime;
#pragma warning disable 0169
		static Delegate GetToLocalTimeHandler ()
		{
			if (cb_toLocalTime == null)
				cb_toLocalTime = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_ToLocalTime);
			return cb_toLocalTime;
		}

		static IntPtr n_ToLocalTime (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.Chrono.ChronoLocalDateTime> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The LocalTime result goes back to Java as a new local reference.
			return JNIEnv.ToLocalJniHandle (__this.ToLocalTime ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp.chrono']/class[@name='ChronoLocalDateTime']/method[@name='toLocalTime' and count(parameter)=0]"
		[Register ("toLocalTime", "()Lorg/threeten/bp/LocalTime;", "GetToLocalTimeHandler")]
		public abstract global::Org.Threeten.BP.LocalTime ToLocalTime ();
	}
}
