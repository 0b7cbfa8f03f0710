/*
 * Lets managed code call the Java era methods, and lets Java call managed overrides. Calls from C#
 * go through the public members, which pack their arguments into a stackalloc'd JNI argument array
 * and invoke the Java method through _members. Calls from Java go through the cb_ field,
 * Get...Handler and n_ method named in each Register attribute; these turn the JNI handles into
 * managed objects and dispatch to the virtual or abstract member. GetLong and IsSupported are
 * concrete here, overriding the base's abstract ones with Java's era implementations, while Value
 * stays abstract.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Threeten.BP.Jdk8 {

	/// <summary>
	/// Binds the abstract Java base of the eras; it answers the era field and leaves getValue to
	/// the subclass (JapaneseEra).
	/// </summary>
	// Metadata.xml XPath class reference: path="/api/package[@name='org.threeten.bp.jdk8']/class[@name='DefaultInterfaceEra']"
	[global::Android.Runtime.Register ("org/threeten/bp/jdk8/DefaultInterfaceEra", DoNotGenerateAcw=true)]
	public abstract class DefaultInterfaceEra : global::Org.Threeten.BP.Jdk8.DefaultInterfaceTemporalAccessor, global::Org.Threeten.BP.Chrono.IEra {
		/// <summary>
		/// This is separate from the base class's _members. AdjustInto, GetDisplayName, GetLong and
		/// IsSupported look up their methods on the Java DefaultInterfaceEra class, while the
		/// inherited Get, Query and Range still resolve through the base's members.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("org/threeten/bp/jdk8/DefaultInterfaceEra", typeof (DefaultInterfaceEra));

		/// <summary>
		/// Declared new because the base has its own class_ref; each one returns the handle of its
		/// own Java class.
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
		/// Protected because the class is abstract; a subclass passes its Java reference and
		/// ownership flag through to Java.Lang.Object.
		/// </summary>
		protected DefaultInterfaceEra (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached after the first call of GetGetValueHandler and reused on later requests.
		/// </summary>
		static Delegate cb_getValue;
#pragma warning disable 0169
		/// <summary>
		/// Named in Value's Register attribute; the runtime calls it to get the delegate it binds
		/// to Java's getValue for managed subclasses.
		/// </summary>
		static Delegate GetGetValueHandler ()
		{
			if (cb_getValue == null)
				cb_getValue = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetValue);
			return cb_getValue;
		}

		/// <summary>
		/// Entry point when Java calls getValue. native__this is wrapped with DoNotTransfer because
		/// the JNI reference belongs to the caller, and the abstract Value dispatches to the
		/// managed subclass's override.
		/// </summary>
		static int n_GetValue (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.Jdk8.DefaultInterfaceEra> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Value;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp.jdk8']/class[@name='DefaultInterfaceEra']/method[@name='getValue' and count(parameter)=0]"
		public abstract int Value {
			[Register ("getValue", "()I", "GetGetValueHandler")] get;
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
		/// Java-to-managed path for adjustInto. Both incoming references stay owned by Java
		/// (DoNotTransfer), and the managed result is returned to the Java caller as a new local
		/// reference.
		/// </summary>
		static IntPtr n_AdjustInto_Lorg_threeten_bp_temporal_Temporal_ (IntPtr jnienv, IntPtr native__this, IntPtr native_temporal)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.Jdk8.DefaultInterfaceEra> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var temporal = global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.Temporal.ITemporal> (native_temporal, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.AdjustInto (temporal));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp.jdk8']/class[@name='DefaultInterfaceEra']/method[@name='adjustInto' and count(parameter)=1 and parameter[1][@type='org.threeten.bp.temporal.Temporal']]"
		[Register ("adjustInto", "(Lorg/threeten/bp/temporal/Temporal;)Lorg/threeten/bp/temporal/Temporal;", "GetAdjustInto_Lorg_threeten_bp_temporal_Temporal_Handler")]
		public virtual unsafe global::Org.Threeten.BP.Temporal.ITemporal AdjustInto (global::Org.Threeten.BP.Temporal.ITemporal temporal)
		{
			// __id joins the Java method name and its JNI signature with a dot; _members resolves
			// the Java method from it.
			const string __id = "adjustInto.(Lorg/threeten/bp/temporal/Temporal;)Lorg/threeten/bp/temporal/Temporal;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null temporal is sent as IntPtr.Zero, which is a Java null. Any other value
				// must be a Java.Lang.Object, or the cast throws InvalidCastException.
				__args [0] = new JniArgumentValue ((temporal == null) ? IntPtr.Zero : ((global::Java.Lang.Object) temporal).Handle);
				// For a managed subclass this reaches Java's adjustInto non-virtually, so an
				// override that calls base.AdjustInto does not loop back through n_AdjustInto.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// TransferLocalRef hands the returned local reference to the wrapper, which takes
				// over releasing it.
				return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.Temporal.ITemporal> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		static Delegate cb_getDisplayName_Lorg_threeten_bp_format_TextStyle_Ljava_util_Locale_;
#pragma warning disable 0169
		static Delegate GetGetDisplayName_Lorg_threeten_bp_format_TextStyle_Ljava_util_Locale_Handler ()
		{
			if (cb_getDisplayName_Lorg_threeten_bp_format_TextStyle_Ljava_util_Locale_ == null)
				cb_getDisplayName_Lorg_threeten_bp_format_TextStyle_Ljava_util_Locale_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_GetDisplayName_Lorg_threeten_bp_format_TextStyle_Ljava_util_Locale_);
			return cb_getDisplayName_Lorg_threeten_bp_format_TextStyle_Ljava_util_Locale_;
		}

		/// <summary>
		/// Both arguments are wrapped without taking ownership. The managed string result is copied
		/// into a new Java string by NewString.
		/// </summary>
		static IntPtr n_GetDisplayName_Lorg_threeten_bp_format_TextStyle_Ljava_util_Locale_ (IntPtr jnienv, IntPtr native__this, IntPtr native_style, IntPtr native_locale)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.Jdk8.DefaultInterfaceEra> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var style = global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.Format.TextStyle> (native_style, JniHandleOwnership.DoNotTransfer);
			var locale = global::Java.Lang.Object.GetObject<global::Java.Util.Locale> (native_locale, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.GetDisplayName (style, locale));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp.jdk8']/class[@name='DefaultInterfaceEra']/method[@name='getDisplayName' and count(parameter)=2 and parameter[1][@type='org.threeten.bp.format.TextStyle'] and parameter[2][@type='java.util.Locale']]"
		[Register ("getDisplayName", "(Lorg/threeten/bp/format/TextStyle;Ljava/util/Locale;)Ljava/lang/String;", "GetGetDisplayName_Lorg_threeten_bp_format_TextStyle_Ljava_util_Locale_Handler")]
		public virtual unsafe string GetDisplayName (global::Org.Threeten.BP.Format.TextStyle style, global::Java.Util.Locale locale)
		{
			const string __id = "getDisplayName.(Lorg/threeten/bp/format/TextStyle;Ljava/util/Locale;)Ljava/lang/String;";
			try {
				// Two slots, in Java parameter order: style first, then locale. Either may be
				// null, and a null is sent as IntPtr.Zero.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((style == null) ? IntPtr.Zero : ((global::Java.Lang.Object) style).Handle);
				__args [1] = new JniArgumentValue ((locale == null) ? IntPtr.Zero : ((global::Java.Lang.Object) locale).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// GetString copies the returned java.lang.String into a managed string;
				// TransferLocalRef lets it release the local reference.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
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
		/// A long crosses JNI as a primitive, so the override's result is returned as it is, with
		/// no handle conversion.
		/// </summary>
		static long n_GetLong_Lorg_threeten_bp_temporal_TemporalField_ (IntPtr jnienv, IntPtr native__this, IntPtr native_field)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.Jdk8.DefaultInterfaceEra> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var field = global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.Temporal.ITemporalField> (native_field, JniHandleOwnership.DoNotTransfer);
			return __this.GetLong (field);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp.jdk8']/class[@name='DefaultInterfaceEra']/method[@name='getLong' and count(parameter)=1 and parameter[1][@type='org.threeten.bp.temporal.TemporalField']]"
		[Register ("getLong", "(Lorg/threeten/bp/temporal/TemporalField;)J", "GetGetLong_Lorg_threeten_bp_temporal_TemporalField_Handler")]
		public override unsafe long GetLong (global::Org.Threeten.BP.Temporal.ITemporalField field)
		{
			// Overrides the base's abstract GetLong with a call to Java's era getLong, made
			// through this class's _members. In the signature, J marks a long result.
			const string __id = "getLong.(Lorg/threeten/bp/temporal/TemporalField;)J";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((field == null) ? IntPtr.Zero : ((global::Java.Lang.Object) field).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, __args);
				return __rm;
			} finally {
			}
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
		/// Same path as n_GetLong, except that the bool result maps to a JNI boolean.
		/// </summary>
		static bool n_IsSupported_Lorg_threeten_bp_temporal_TemporalField_ (IntPtr jnienv, IntPtr native__this, IntPtr native_field)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.Jdk8.DefaultInterfaceEra> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var field = global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.Temporal.ITemporalField> (native_field, JniHandleOwnership.DoNotTransfer);
			return __this.IsSupported (field);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp.jdk8']/class[@name='DefaultInterfaceEra']/method[@name='isSupported' and count(parameter)=1 and parameter[1][@type='org.threeten.bp.temporal.TemporalField']]"
		[Register ("isSupported", "(Lorg/threeten/bp/temporal/TemporalField;)Z", "GetIsSupported_Lorg_threeten_bp_temporal_TemporalField_Handler")]
		public override unsafe bool IsSupported (global::Org.Threeten.BP.Temporal.ITemporalField field)
		{
			// Z in the signature is the JNI boolean result. Like GetLong, this overrides the
			// base's abstract member with Java's era implementation.
			const string __id = "isSupported.(Lorg/threeten/bp/temporal/TemporalField;)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((field == null) ? IntPtr.Zero : ((global::Java.Lang.Object) field).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
			}
		}
	}
}
