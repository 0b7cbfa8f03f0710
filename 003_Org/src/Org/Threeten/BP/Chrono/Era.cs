/*
 * Wraps a Java object that implements org.threeten.bp.chrono.Era so managed code can call it
 * through IEra, and provides static callbacks that let Java call into a managed IEra
 * implementation. A call from managed code uses a JNI method ID stored on the wrapper. Each member
 * looks up its ID on first use against class_ref, the global reference to the wrapped object's own
 * class that the constructor creates. A call from Java arrives at an n_ method, which wraps its
 * arguments, runs the managed member and turns the result back into a JNI value. Each
 * Get...Handler method builds and caches the delegate for one of these callbacks.
 */
using System;
using Android.Runtime;
using Org.Threeten.BP.Format;
using Org.Threeten.BP.Temporal;
using Java.Interop;
using Java.Util;


namespace Org.Threeten.BP.Chrono {
	// Metadata.xml XPath interface reference: path="/api/package[@name='org.threeten.bp.chrono']/interface[@name='Era']"
	[global::Android.Runtime.Register ("org/threeten/bp/chrono/Era", DoNotGenerateAcw=true)]
	internal partial class IEraInvoker : global::Java.Lang.Object, global::Org.Threeten.BP.Chrono.IEra {
		/// <summary>
		/// Global reference to the wrapped object's concrete Java class, not the Era interface. The
		/// constructor creates it and Dispose releases it. It serves as the threshold class, and
		/// every method ID in this wrapper is looked up on it.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// JNI class of the Era interface itself, taken from _members. Validate tests incoming
		/// handles against it.
		/// </summary>
		static IntPtr java_class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Returns the concrete class captured in the constructor, not the interface class that
		/// _members holds.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Returns the managed IEra wrapper for a Java handle. The transfer value says whether the
		/// wrapper takes over the handle's reference or leaves it with the caller.
		/// </summary>
		public static new global::Org.Threeten.BP.Chrono.IEra GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<Org.Threeten.BP.Chrono.IEra> (handle, transfer);
		}

		/// <summary>
		/// Runs as the argument to the base constructor, so a handle whose object does not
		/// implement Era throws InvalidCastException before any wrapper state exists. The message
		/// names the object's actual Java class. On success the handle is passed through unchanged.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new global::System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "org.threeten.bp.chrono.Era"));
			return handle;
		}

		/// <summary>
		/// Deletes the global class reference and then zeroes it, so a second Dispose skips the
		/// delete. After that, the base class releases the object handle itself.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				global::Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IEraInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The base constructor has already set Handle. GetObjectClass returns a local
			// reference, which is valid only in the current JNI frame. It is promoted to a global
			// reference that lasts as long as the wrapper, and the local reference is deleted at
			// once so local references do not pile up.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Delegate for the Java-to-managed getValue callback. It is created on the first request
		/// and reused for every later request.
		/// </summary>
		static Delegate cb_getValue;
#pragma warning disable 0169
		/// <summary>
		/// Nothing in this file calls this getter. IsoEra.Value names it as the handler in its
		/// Register attribute, and the binding runtime looks it up by that name.
		/// </summary>
		static Delegate GetGetValueHandler ()
		{
			if (cb_getValue == null)
				cb_getValue = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetValue);
			return cb_getValue;
		}

		/// <summary>
		/// Runs when Java calls getValue on the peer of a managed IEra. It maps native__this to the
		/// managed object without taking ownership of the reference and returns that object's Value
		/// as a JNI int.
		/// </summary>
		static int n_GetValue (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Threeten.BP.Chrono.IEra __this = global::Java.Lang.Object.GetObject<Org.Threeten.BP.Chrono.IEra> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return __this.Value;
		}
#pragma warning restore 0169

		IntPtr id_getValue;
		public int Value {
			get {
				// The method ID is looked up once per wrapper, on the first read. Because the
				// lookup uses class_ref, the ID belongs to the object's concrete class.
				if (id_getValue == IntPtr.Zero)
					id_getValue = JNIEnv.GetMethodID (class_ref, "getValue", "()I");
				// This is a virtual JNI call, so the concrete class's getValue runs.
				return JNIEnv.CallIntMethod (Handle, id_getValue);
			}
		}

		static Delegate cb_getDisplayName_Lorg_threeten_bp_format_TextStyle_Ljava_util_Locale_;
#pragma warning disable 0169
		/// <summary>
		/// Caches the delegate for the getDisplayName callback in the same way GetGetValueHandler
		/// caches its delegate.
		/// </summary>
		static Delegate GetGetDisplayName_Lorg_threeten_bp_format_TextStyle_Ljava_util_Locale_Handler ()
		{
			if (cb_getDisplayName_Lorg_threeten_bp_format_TextStyle_Ljava_util_Locale_ == null)
				cb_getDisplayName_Lorg_threeten_bp_format_TextStyle_Ljava_util_Locale_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_GetDisplayName_Lorg_threeten_bp_format_TextStyle_Ljava_util_Locale_);
			return cb_getDisplayName_Lorg_threeten_bp_format_TextStyle_Ljava_util_Locale_;
		}

		/// <summary>
		/// Both arguments are wrapped without taking ownership, because Java still owns those
		/// references. The managed string result is turned into a new Java string and returned to
		/// Java as a local reference.
		/// </summary>
		static IntPtr n_GetDisplayName_Lorg_threeten_bp_format_TextStyle_Ljava_util_Locale_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Org.Threeten.BP.Chrono.IEra __this = global::Java.Lang.Object.GetObject<Org.Threeten.BP.Chrono.IEra> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Org.Threeten.BP.Format.TextStyle p0 = global::Java.Lang.Object.GetObject<Org.Threeten.BP.Format.TextStyle> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Java.Util.Locale p1 = global::Java.Lang.Object.GetObject<Java.Util.Locale> (native_p1, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			string __ret = __this.GetDisplayName (p0, p1);
			return JNIEnv.NewString (__ret);
		}
#pragma warning restore 0169

		IntPtr id_getDisplayName_Lorg_threeten_bp_format_TextStyle_Ljava_util_Locale_;
		public unsafe string GetDisplayName (global::Org.Threeten.BP.Format.TextStyle p0, global::Java.Util.Locale p1)
		{
			// The signature describes a method that takes a TextStyle and a Locale and returns a
			// String. It is looked up once and stored on this wrapper.
			if (id_getDisplayName_Lorg_threeten_bp_format_TextStyle_Ljava_util_Locale_ == IntPtr.Zero)
				id_getDisplayName_Lorg_threeten_bp_format_TextStyle_Ljava_util_Locale_ = JNIEnv.GetMethodID (class_ref, "getDisplayName", "(Lorg/threeten/bp/format/TextStyle;Ljava/util/Locale;)Ljava/lang/String;");
			// The two-slot argument array is stack-allocated and lives only for this call. A null
			// style or locale is sent as a null JNI handle.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			IntPtr __ret = JNIEnv.CallObjectMethod (Handle, id_getDisplayName_Lorg_threeten_bp_format_TextStyle_Ljava_util_Locale_, __args);
			// TransferLocalRef makes GetString release the returned local reference after it
			// copies the text into a managed string.
			return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_get_Lorg_threeten_bp_temporal_TemporalField_;
#pragma warning disable 0169
		static Delegate GetGet_Lorg_threeten_bp_temporal_TemporalField_Handler ()
		{
			if (cb_get_Lorg_threeten_bp_temporal_TemporalField_ == null)
				cb_get_Lorg_threeten_bp_temporal_TemporalField_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int>) n_Get_Lorg_threeten_bp_temporal_TemporalField_);
			return cb_get_Lorg_threeten_bp_temporal_TemporalField_;
		}

		/// <summary>
		/// Java-to-managed entry for get(TemporalField). The field argument is wrapped without
		/// taking ownership.
		/// </summary>
		static int n_Get_Lorg_threeten_bp_temporal_TemporalField_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Threeten.BP.Chrono.IEra __this = global::Java.Lang.Object.GetObject<Org.Threeten.BP.Chrono.IEra> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Org.Threeten.BP.Temporal.ITemporalField p0 = global::Java.Lang.Object.GetObject<Org.Threeten.BP.Temporal.ITemporalField> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// The cast reaches Get through ITemporalAccessor, the interface that declares it.
			int __ret = ((Org.Threeten.BP.Temporal.ITemporalAccessor) __this).Get (p0);
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_get_Lorg_threeten_bp_temporal_TemporalField_;
		public unsafe int Get (global::Org.Threeten.BP.Temporal.ITemporalField p0)
		{
			if (id_get_Lorg_threeten_bp_temporal_TemporalField_ == IntPtr.Zero)
				id_get_Lorg_threeten_bp_temporal_TemporalField_ = JNIEnv.GetMethodID (class_ref, "get", "(Lorg/threeten/bp/temporal/TemporalField;)I");
			JValue* __args = stackalloc JValue [1];
			// A null field is passed as a null JNI handle. How Java treats it depends on the
			// wrapped object's implementation.
			__args [0] = new JValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			int __ret = JNIEnv.CallIntMethod (Handle, id_get_Lorg_threeten_bp_temporal_TemporalField_, __args);
			return __ret;
		}

		static Delegate cb_getLong_Lorg_threeten_bp_temporal_TemporalField_;
#pragma warning disable 0169
		static Delegate GetGetLong_Lorg_threeten_bp_temporal_TemporalField_Handler ()
		{
			if (cb_getLong_Lorg_threeten_bp_temporal_TemporalField_ == null)
				cb_getLong_Lorg_threeten_bp_temporal_TemporalField_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, long>) n_GetLong_Lorg_threeten_bp_temporal_TemporalField_);
			return cb_getLong_Lorg_threeten_bp_temporal_TemporalField_;
		}

		/// <summary>
		/// Java-to-managed entry for getLong. The managed result goes back to Java as a 64-bit
		/// value.
		/// </summary>
		static long n_GetLong_Lorg_threeten_bp_temporal_TemporalField_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Threeten.BP.Chrono.IEra __this = global::Java.Lang.Object.GetObject<Org.Threeten.BP.Chrono.IEra> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Org.Threeten.BP.Temporal.ITemporalField p0 = global::Java.Lang.Object.GetObject<Org.Threeten.BP.Temporal.ITemporalField> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			long __ret = ((Org.Threeten.BP.Temporal.ITemporalAccessor) __this).GetLong (p0);
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_getLong_Lorg_threeten_bp_temporal_TemporalField_;
		/// <summary>
		/// Works like Get, but signature J returns the field value as a Java long, so values beyond
		/// the int range arrive intact.
		/// </summary>
		public unsafe long GetLong (global::Org.Threeten.BP.Temporal.ITemporalField p0)
		{
			if (id_getLong_Lorg_threeten_bp_temporal_TemporalField_ == IntPtr.Zero)
				id_getLong_Lorg_threeten_bp_temporal_TemporalField_ = JNIEnv.GetMethodID (class_ref, "getLong", "(Lorg/threeten/bp/temporal/TemporalField;)J");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			long __ret = JNIEnv.CallLongMethod (Handle, id_getLong_Lorg_threeten_bp_temporal_TemporalField_, __args);
			return __ret;
		}

		static Delegate cb_isSupported_Lorg_threeten_bp_temporal_TemporalField_;
#pragma warning disable 0169
		static Delegate GetIsSupported_Lorg_threeten_bp_temporal_TemporalField_Handler ()
		{
			if (cb_isSupported_Lorg_threeten_bp_temporal_TemporalField_ == null)
				cb_isSupported_Lorg_threeten_bp_temporal_TemporalField_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_IsSupported_Lorg_threeten_bp_temporal_TemporalField_);
			return cb_isSupported_Lorg_threeten_bp_temporal_TemporalField_;
		}

		/// <summary>
		/// Java-to-managed entry for isSupported. It dispatches through ITemporalAccessor and
		/// returns the bool as a JNI boolean.
		/// </summary>
		static bool n_IsSupported_Lorg_threeten_bp_temporal_TemporalField_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Threeten.BP.Chrono.IEra __this = global::Java.Lang.Object.GetObject<Org.Threeten.BP.Chrono.IEra> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Org.Threeten.BP.Temporal.ITemporalField p0 = global::Java.Lang.Object.GetObject<Org.Threeten.BP.Temporal.ITemporalField> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			bool __ret = ((Org.Threeten.BP.Temporal.ITemporalAccessor) __this).IsSupported (p0);
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_isSupported_Lorg_threeten_bp_temporal_TemporalField_;
		/// <summary>
		/// Signature Z maps the Java boolean result to bool.
		/// </summary>
		public unsafe bool IsSupported (global::Org.Threeten.BP.Temporal.ITemporalField p0)
		{
			if (id_isSupported_Lorg_threeten_bp_temporal_TemporalField_ == IntPtr.Zero)
				id_isSupported_Lorg_threeten_bp_temporal_TemporalField_ = JNIEnv.GetMethodID (class_ref, "isSupported", "(Lorg/threeten/bp/temporal/TemporalField;)Z");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			bool __ret = JNIEnv.CallBooleanMethod (Handle, id_isSupported_Lorg_threeten_bp_temporal_TemporalField_, __args);
			return __ret;
		}

		static Delegate cb_query_Lorg_threeten_bp_temporal_TemporalQuery_;
#pragma warning disable 0169
		static Delegate GetQuery_Lorg_threeten_bp_temporal_TemporalQuery_Handler ()
		{
			if (cb_query_Lorg_threeten_bp_temporal_TemporalQuery_ == null)
				cb_query_Lorg_threeten_bp_temporal_TemporalQuery_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Query_Lorg_threeten_bp_temporal_TemporalQuery_);
			return cb_query_Lorg_threeten_bp_temporal_TemporalQuery_;
		}

		/// <summary>
		/// Java-to-managed entry for query. The result is an arbitrary Java object, so it is
		/// returned as a local JNI handle to its peer.
		/// </summary>
		static IntPtr n_Query_Lorg_threeten_bp_temporal_TemporalQuery_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Threeten.BP.Chrono.IEra __this = global::Java.Lang.Object.GetObject<Org.Threeten.BP.Chrono.IEra> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Org.Threeten.BP.Temporal.ITemporalQuery p0 = global::Java.Lang.Object.GetObject<Org.Threeten.BP.Temporal.ITemporalQuery> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object __ret = ((Org.Threeten.BP.Temporal.ITemporalAccessor) __this).Query (p0);
			// ToLocalJniHandle gives Java a new local reference for the managed result's Java
			// peer.
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		IntPtr id_query_Lorg_threeten_bp_temporal_TemporalQuery_;
		/// <summary>
		/// The result is typed only as Java.Lang.Object because the query's result type is erased
		/// in Java. Callers convert it to the type their query produces.
		/// </summary>
		public unsafe global::Java.Lang.Object Query (global::Org.Threeten.BP.Temporal.ITemporalQuery p0)
		{
			if (id_query_Lorg_threeten_bp_temporal_TemporalQuery_ == IntPtr.Zero)
				id_query_Lorg_threeten_bp_temporal_TemporalQuery_ = JNIEnv.GetMethodID (class_ref, "query", "(Lorg/threeten/bp/temporal/TemporalQuery;)Ljava/lang/Object;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// GetObject takes over the returned local reference and produces the managed wrapper.
			global::Java.Lang.Object __ret = global::Java.Lang.Object.GetObject<Java.Lang.Object> (JNIEnv.CallObjectMethod (Handle, id_query_Lorg_threeten_bp_temporal_TemporalQuery_, __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		static Delegate cb_range_Lorg_threeten_bp_temporal_TemporalField_;
#pragma warning disable 0169
		static Delegate GetRange_Lorg_threeten_bp_temporal_TemporalField_Handler ()
		{
			if (cb_range_Lorg_threeten_bp_temporal_TemporalField_ == null)
				cb_range_Lorg_threeten_bp_temporal_TemporalField_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Range_Lorg_threeten_bp_temporal_TemporalField_);
			return cb_range_Lorg_threeten_bp_temporal_TemporalField_;
		}

		/// <summary>
		/// Java-to-managed entry for range. The ValueRange the managed object returns is handed
		/// back to Java as a local reference.
		/// </summary>
		static IntPtr n_Range_Lorg_threeten_bp_temporal_TemporalField_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Threeten.BP.Chrono.IEra __this = global::Java.Lang.Object.GetObject<Org.Threeten.BP.Chrono.IEra> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Org.Threeten.BP.Temporal.ITemporalField p0 = global::Java.Lang.Object.GetObject<Org.Threeten.BP.Temporal.ITemporalField> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Org.Threeten.BP.Temporal.ValueRange __ret = ((Org.Threeten.BP.Temporal.ITemporalAccessor) __this).Range (p0);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		IntPtr id_range_Lorg_threeten_bp_temporal_TemporalField_;
		/// <summary>
		/// Asks the Java object for the valid range of the given field. The result is wrapped as a
		/// managed ValueRange, which takes over the local reference.
		/// </summary>
		public unsafe global::Org.Threeten.BP.Temporal.ValueRange Range (global::Org.Threeten.BP.Temporal.ITemporalField p0)
		{
			if (id_range_Lorg_threeten_bp_temporal_TemporalField_ == IntPtr.Zero)
				id_range_Lorg_threeten_bp_temporal_TemporalField_ = JNIEnv.GetMethodID (class_ref, "range", "(Lorg/threeten/bp/temporal/TemporalField;)Lorg/threeten/bp/temporal/ValueRange;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			global::Org.Threeten.BP.Temporal.ValueRange __ret = global::Java.Lang.Object.GetObject<Org.Threeten.BP.Temporal.ValueRange> (JNIEnv.CallObjectMethod (Handle, id_range_Lorg_threeten_bp_temporal_TemporalField_, __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		static Delegate cb_adjustInto_Lorg_threeten_bp_temporal_Temporal_;
#pragma warning disable 0169
		static Delegate GetAdjustInto_Lorg_threeten_bp_temporal_Temporal_Handler ()
		{
			if (cb_adjustInto_Lorg_threeten_bp_temporal_Temporal_ == null)
				cb_adjustInto_Lorg_threeten_bp_temporal_Temporal_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_AdjustInto_Lorg_threeten_bp_temporal_Temporal_);
			return cb_adjustInto_Lorg_threeten_bp_temporal_Temporal_;
		}

		/// <summary>
		/// Java-to-managed entry for adjustInto. It dispatches through ITemporalAdjuster, the
		/// interface that declares AdjustInto.
		/// </summary>
		static IntPtr n_AdjustInto_Lorg_threeten_bp_temporal_Temporal_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Threeten.BP.Chrono.IEra __this = global::Java.Lang.Object.GetObject<Org.Threeten.BP.Chrono.IEra> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Org.Threeten.BP.Temporal.ITemporal p0 = global::Java.Lang.Object.GetObject<Org.Threeten.BP.Temporal.ITemporal> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Org.Threeten.BP.Temporal.ITemporal __ret = ((Org.Threeten.BP.Temporal.ITemporalAdjuster) __this).AdjustInto (p0);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		IntPtr id_adjustInto_Lorg_threeten_bp_temporal_Temporal_;
		/// <summary>
		/// Passes the target temporal to Java's adjustInto and wraps whatever Temporal Java returns
		/// as a managed ITemporal.
		/// </summary>
		public unsafe global::Org.Threeten.BP.Temporal.ITemporal AdjustInto (global::Org.Threeten.BP.Temporal.ITemporal p0)
		{
			if (id_adjustInto_Lorg_threeten_bp_temporal_Temporal_ == IntPtr.Zero)
				id_adjustInto_Lorg_threeten_bp_temporal_Temporal_ = JNIEnv.GetMethodID (class_ref, "adjustInto", "(Lorg/threeten/bp/temporal/Temporal;)Lorg/threeten/bp/temporal/Temporal;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// TransferLocalRef lets GetObject take ownership of the returned reference, so nothing
			// is left to free here.
			global::Org.Threeten.BP.Temporal.ITemporal __ret = global::Java.Lang.Object.GetObject<Org.Threeten.BP.Temporal.ITemporal> (JNIEnv.CallObjectMethod (Handle, id_adjustInto_Lorg_threeten_bp_temporal_Temporal_, __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		/// <summary>
		/// Binds this wrapper to the Java interface name. java_class_ref, JniPeerMembers and
		/// ThresholdType all read from this field.
		/// </summary>
		internal static readonly JniPeerMembers _members = new JniPeerMembers ("org/threeten/bp/chrono/Era", typeof (IEraInvoker));
	}
}
