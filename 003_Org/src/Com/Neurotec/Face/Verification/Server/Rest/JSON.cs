/*
 * Wraps the Java JSON class so managed code can turn objects into JSON text and back, and can set
 * its date formats and leniency. Each public method marshals its arguments to JNI values and
 * invokes the Java method by its name-and-signature key through the shared _members peer table. It
 * then wraps the returned reference and takes ownership of it. Every virtual method also has a
 * static n_ counterpart and a Get...Handler that caches a delegate to it, so Java calls on an
 * instance whose managed type overrides a method can reach that override. Each setter returns a
 * JSON object, so calls can be chained.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Com.Neurotec.Face.Verification.Server.Rest {
	[global::Android.Runtime.Register ("com/neurotec/face/verification/server/rest/JSON", DoNotGenerateAcw=true)]
	public class JSON : global::Java.Lang.Object {
		/// <summary>
		/// Cached delegates for the static n_ callbacks, each filled on first request by its
		/// Get...Handler method. Null means the delegate has not been built yet.
		/// </summary>
		static Delegate cb_deserialize_Ljava_lang_String_Ljava_lang_reflect_Type_;
		static Delegate cb_serialize_Ljava_lang_Object_;
		static Delegate cb_setDateFormat_Ljava_text_DateFormat_;
		static Delegate cb_setLenientOnJson_Z;
		static Delegate cb_setLocalDateFormat_Lorg_threeten_bp_format_DateTimeFormatter_;
		static Delegate cb_setOffsetDateTimeFormat_Lorg_threeten_bp_format_DateTimeFormatter_;
		static Delegate cb_setSqlDateFormat_Ljava_text_DateFormat_;

		/// <summary>
		/// Handle of the Java JSON class taken from the peer table; it hides the base class member
		/// of the same name.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, tells the Java.Lang.Object base which Java class and which
		/// managed type this wrapper represents.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference instead of creating a new Java object. The transfer
		/// value decides whether the wrapper takes ownership of that reference.
		/// </summary>
		protected JSON (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static Delegate GetDeserialize_Ljava_lang_String_Ljava_lang_reflect_Type_Handler ()
		{
			// Built once and then reused; the delegate lets n_Deserialize serve as a JNI native
			// callback.
			if (cb_deserialize_Ljava_lang_String_Ljava_lang_reflect_Type_ == null)
				cb_deserialize_Ljava_lang_String_Ljava_lang_reflect_Type_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_Deserialize_Ljava_lang_String_Ljava_lang_reflect_Type_);
			return cb_deserialize_Ljava_lang_String_Ljava_lang_reflect_Type_;
		}

		static IntPtr n_Deserialize_Ljava_lang_String_Ljava_lang_reflect_Type_ (IntPtr jnienv, IntPtr native__this, IntPtr native_body, IntPtr native_returnType)
		{
			// Entry point from Java. The instance and both arguments are looked up without taking
			// ownership, since these references belong to the Java caller.
			global::Com.Neurotec.Face.Verification.Server.Rest.JSON __this = global::Java.Lang.Object.GetObject<global::Com.Neurotec.Face.Verification.Server.Rest.JSON> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string body = JNIEnv.GetString (native_body, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Reflect.IType returnType = global::Java.Lang.Object.GetObject<global::Java.Lang.Reflect.IType> (native_returnType, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object __ret = __this.Deserialize (body, returnType);
			// The result goes back to Java as a new local reference, which the JNI return hands
			// over to the caller.
			return JNIEnv.ToLocalJniHandle (__ret);
		}

		/// <summary>
		/// The Java method is generic in T, but the managed signature returns Java.Lang.Object, so
		/// callers cast the result to the type they requested through returnType.
		/// </summary>
		[Register ("deserialize", "(Ljava/lang/String;Ljava/lang/reflect/Type;)Ljava/lang/Object;", "GetDeserialize_Ljava_lang_String_Ljava_lang_reflect_Type_Handler")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
		public virtual unsafe global::Java.Lang.Object Deserialize (string body, global::Java.Lang.Reflect.IType returnType)
		{
			// The body is copied into a new Java string. Its local reference is deleted in
			// finally, so it is released even when the Java call throws.
			IntPtr native_body = JNIEnv.NewString (body);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_body);
				// A null returnType is passed to Java as a null reference.
				__args [1] = new JniArgumentValue (returnType == null ? IntPtr.Zero : ((global::Java.Lang.Object) returnType).Handle);
				// The key joins the Java method name and its JNI signature with a dot. It must
				// match the Java declaration exactly, or the method lookup fails.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("deserialize.(Ljava/lang/String;Ljava/lang/reflect/Type;)Ljava/lang/Object;", this, __args);
				// TransferLocalRef hands the returned local reference to the wrapper, which then
				// owns and releases it.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_body);
			}
		}

		static Delegate GetSerialize_Ljava_lang_Object_Handler ()
		{
			if (cb_serialize_Ljava_lang_Object_ == null)
				cb_serialize_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Serialize_Ljava_lang_Object_);
			return cb_serialize_Ljava_lang_Object_;
		}

		static IntPtr n_Serialize_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_obj)
		{
			global::Com.Neurotec.Face.Verification.Server.Rest.JSON __this = global::Java.Lang.Object.GetObject<global::Com.Neurotec.Face.Verification.Server.Rest.JSON> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The object to serialize is wrapped without taking ownership; the Java caller keeps
			// its reference.
			global::Java.Lang.Object obj = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_obj, JniHandleOwnership.DoNotTransfer);
			string __ret = __this.Serialize (obj);
			// The managed result is copied into a new Java string, and that local reference is
			// returned to the Java caller.
			return JNIEnv.NewString (__ret);
		}

		[Register ("serialize", "(Ljava/lang/Object;)Ljava/lang/String;", "GetSerialize_Ljava_lang_Object_Handler")]
		public virtual unsafe string Serialize (global::Java.Lang.Object obj)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null object reaches the Java serialize method as a null reference.
			__args [0] = new JniArgumentValue (obj == null ? IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("serialize.(Ljava/lang/Object;)Ljava/lang/String;", this, __args);
			// The returned Java string is copied into a managed string, and the conversion
			// releases its local reference.
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate GetSetDateFormat_Ljava_text_DateFormat_Handler ()
		{
			if (cb_setDateFormat_Ljava_text_DateFormat_ == null)
				cb_setDateFormat_Ljava_text_DateFormat_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetDateFormat_Ljava_text_DateFormat_);
			return cb_setDateFormat_Ljava_text_DateFormat_;
		}

		static IntPtr n_SetDateFormat_Ljava_text_DateFormat_ (IntPtr jnienv, IntPtr native__this, IntPtr native_dateFormat)
		{
			global::Com.Neurotec.Face.Verification.Server.Rest.JSON __this = global::Java.Lang.Object.GetObject<global::Com.Neurotec.Face.Verification.Server.Rest.JSON> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Text.DateFormat dateFormat = global::Java.Lang.Object.GetObject<global::Java.Text.DateFormat> (native_dateFormat, JniHandleOwnership.DoNotTransfer);
			// Like the other setter callbacks, this returns whatever JSON object the managed
			// SetDateFormat returns, as a new local reference.
			global::Com.Neurotec.Face.Verification.Server.Rest.JSON __ret = __this.SetDateFormat (dateFormat);
			return JNIEnv.ToLocalJniHandle (__ret);
		}

		[Register ("setDateFormat", "(Ljava/text/DateFormat;)Lcom/neurotec/face/verification/server/rest/JSON;", "GetSetDateFormat_Ljava_text_DateFormat_Handler")]
		public virtual unsafe global::Com.Neurotec.Face.Verification.Server.Rest.JSON SetDateFormat (global::Java.Text.DateFormat dateFormat)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null format is passed to Java as a null reference.
			__args [0] = new JniArgumentValue (dateFormat == null ? IntPtr.Zero : ((global::Java.Lang.Object) dateFormat).Handle);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("setDateFormat.(Ljava/text/DateFormat;)Lcom/neurotec/face/verification/server/rest/JSON;", this, __args);
			// The result is wrapped from the reference the Java method returned; the code does not
			// assume it is this same instance.
			return global::Java.Lang.Object.GetObject<global::Com.Neurotec.Face.Verification.Server.Rest.JSON> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate GetSetLenientOnJson_ZHandler ()
		{
			if (cb_setLenientOnJson_Z == null)
				cb_setLenientOnJson_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, IntPtr>) n_SetLenientOnJson_Z);
			return cb_setLenientOnJson_Z;
		}

		static IntPtr n_SetLenientOnJson_Z (IntPtr jnienv, IntPtr native__this, bool lenientOnJson)
		{
			global::Com.Neurotec.Face.Verification.Server.Rest.JSON __this = global::Java.Lang.Object.GetObject<global::Com.Neurotec.Face.Verification.Server.Rest.JSON> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The boolean needs no conversion and is passed straight to SetLenientOnJson.
			global::Com.Neurotec.Face.Verification.Server.Rest.JSON __ret = __this.SetLenientOnJson (lenientOnJson);
			return JNIEnv.ToLocalJniHandle (__ret);
		}

		[Register ("setLenientOnJson", "(Z)Lcom/neurotec/face/verification/server/rest/JSON;", "GetSetLenientOnJson_ZHandler")]
		public virtual unsafe global::Com.Neurotec.Face.Verification.Server.Rest.JSON SetLenientOnJson (bool lenientOnJson)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A primitive argument goes straight into the argument slot, so there is no reference
			// to create or release.
			__args [0] = new JniArgumentValue (lenientOnJson);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("setLenientOnJson.(Z)Lcom/neurotec/face/verification/server/rest/JSON;", this, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Neurotec.Face.Verification.Server.Rest.JSON> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate GetSetLocalDateFormat_Lorg_threeten_bp_format_DateTimeFormatter_Handler ()
		{
			if (cb_setLocalDateFormat_Lorg_threeten_bp_format_DateTimeFormatter_ == null)
				cb_setLocalDateFormat_Lorg_threeten_bp_format_DateTimeFormatter_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetLocalDateFormat_Lorg_threeten_bp_format_DateTimeFormatter_);
			return cb_setLocalDateFormat_Lorg_threeten_bp_format_DateTimeFormatter_;
		}

		static IntPtr n_SetLocalDateFormat_Lorg_threeten_bp_format_DateTimeFormatter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_dateFormat)
		{
			global::Com.Neurotec.Face.Verification.Server.Rest.JSON __this = global::Java.Lang.Object.GetObject<global::Com.Neurotec.Face.Verification.Server.Rest.JSON> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The formatter is the org.threeten.bp DateTimeFormatter wrapper, not a System or
			// java.time type.
			global::Org.Threeten.BP.Format.DateTimeFormatter dateFormat = global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.Format.DateTimeFormatter> (native_dateFormat, JniHandleOwnership.DoNotTransfer);
			global::Com.Neurotec.Face.Verification.Server.Rest.JSON __ret = __this.SetLocalDateFormat (dateFormat);
			return JNIEnv.ToLocalJniHandle (__ret);
		}

		[Register ("setLocalDateFormat", "(Lorg/threeten/bp/format/DateTimeFormatter;)Lcom/neurotec/face/verification/server/rest/JSON;", "GetSetLocalDateFormat_Lorg_threeten_bp_format_DateTimeFormatter_Handler")]
		public virtual unsafe global::Com.Neurotec.Face.Verification.Server.Rest.JSON SetLocalDateFormat (global::Org.Threeten.BP.Format.DateTimeFormatter dateFormat)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// Same null handling and result wrapping as SetDateFormat, for the local-date
			// formatter.
			__args [0] = new JniArgumentValue (dateFormat == null ? IntPtr.Zero : ((global::Java.Lang.Object) dateFormat).Handle);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("setLocalDateFormat.(Lorg/threeten/bp/format/DateTimeFormatter;)Lcom/neurotec/face/verification/server/rest/JSON;", this, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Neurotec.Face.Verification.Server.Rest.JSON> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate GetSetOffsetDateTimeFormat_Lorg_threeten_bp_format_DateTimeFormatter_Handler ()
		{
			if (cb_setOffsetDateTimeFormat_Lorg_threeten_bp_format_DateTimeFormatter_ == null)
				cb_setOffsetDateTimeFormat_Lorg_threeten_bp_format_DateTimeFormatter_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetOffsetDateTimeFormat_Lorg_threeten_bp_format_DateTimeFormatter_);
			return cb_setOffsetDateTimeFormat_Lorg_threeten_bp_format_DateTimeFormatter_;
		}

		static IntPtr n_SetOffsetDateTimeFormat_Lorg_threeten_bp_format_DateTimeFormatter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_dateFormat)
		{
			global::Com.Neurotec.Face.Verification.Server.Rest.JSON __this = global::Java.Lang.Object.GetObject<global::Com.Neurotec.Face.Verification.Server.Rest.JSON> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Threeten.BP.Format.DateTimeFormatter dateFormat = global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.Format.DateTimeFormatter> (native_dateFormat, JniHandleOwnership.DoNotTransfer);
			// Dispatches to the possibly overridden managed SetOffsetDateTimeFormat and returns
			// its result to Java.
			global::Com.Neurotec.Face.Verification.Server.Rest.JSON __ret = __this.SetOffsetDateTimeFormat (dateFormat);
			return JNIEnv.ToLocalJniHandle (__ret);
		}

		[Register ("setOffsetDateTimeFormat", "(Lorg/threeten/bp/format/DateTimeFormatter;)Lcom/neurotec/face/verification/server/rest/JSON;", "GetSetOffsetDateTimeFormat_Lorg_threeten_bp_format_DateTimeFormatter_Handler")]
		public virtual unsafe global::Com.Neurotec.Face.Verification.Server.Rest.JSON SetOffsetDateTimeFormat (global::Org.Threeten.BP.Format.DateTimeFormatter dateFormat)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// Same pattern as SetLocalDateFormat, but it targets the offset date-time formatter
			// setter.
			__args [0] = new JniArgumentValue (dateFormat == null ? IntPtr.Zero : ((global::Java.Lang.Object) dateFormat).Handle);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("setOffsetDateTimeFormat.(Lorg/threeten/bp/format/DateTimeFormatter;)Lcom/neurotec/face/verification/server/rest/JSON;", this, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Neurotec.Face.Verification.Server.Rest.JSON> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate GetSetSqlDateFormat_Ljava_text_DateFormat_Handler ()
		{
			if (cb_setSqlDateFormat_Ljava_text_DateFormat_ == null)
				cb_setSqlDateFormat_Ljava_text_DateFormat_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetSqlDateFormat_Ljava_text_DateFormat_);
			return cb_setSqlDateFormat_Ljava_text_DateFormat_;
		}

		static IntPtr n_SetSqlDateFormat_Ljava_text_DateFormat_ (IntPtr jnienv, IntPtr native__this, IntPtr native_dateFormat)
		{
			global::Com.Neurotec.Face.Verification.Server.Rest.JSON __this = global::Java.Lang.Object.GetObject<global::Com.Neurotec.Face.Verification.Server.Rest.JSON> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Text.DateFormat dateFormat = global::Java.Lang.Object.GetObject<global::Java.Text.DateFormat> (native_dateFormat, JniHandleOwnership.DoNotTransfer);
			// Dispatches to the possibly overridden managed SetSqlDateFormat and returns its
			// result to Java.
			global::Com.Neurotec.Face.Verification.Server.Rest.JSON __ret = __this.SetSqlDateFormat (dateFormat);
			return JNIEnv.ToLocalJniHandle (__ret);
		}

		[Register ("setSqlDateFormat", "(Ljava/text/DateFormat;)Lcom/neurotec/face/verification/server/rest/JSON;", "GetSetSqlDateFormat_Ljava_text_DateFormat_Handler")]
		public virtual unsafe global::Com.Neurotec.Face.Verification.Server.Rest.JSON SetSqlDateFormat (global::Java.Text.DateFormat dateFormat)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// Takes a java.text.DateFormat like SetDateFormat, but calls the separate
			// setSqlDateFormat Java method.
			__args [0] = new JniArgumentValue (dateFormat == null ? IntPtr.Zero : ((global::Java.Lang.Object) dateFormat).Handle);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("setSqlDateFormat.(Ljava/text/DateFormat;)Lcom/neurotec/face/verification/server/rest/JSON;", this, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Neurotec.Face.Verification.Server.Rest.JSON> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Peer table shared by every member of this class. It is declared after the members that
		/// read it, which works because C# runs static field initializers before any static field
		/// of the type is first read.
		/// </summary>
		internal static new readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/neurotec/face/verification/server/rest/JSON", typeof (JSON));
		/// <summary>
		/// Registered as the Java no-argument constructor with signature ()V.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe JSON () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If the base constructor left a handle in place, a Java object is already bound to
			// this peer, and no second one is created.
			if (Handle != IntPtr.Zero)
				return;

			// GetType() is used rather than typeof(JSON), so a managed subclass gets a Java
			// instance of the class registered for that subclass.
			JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// The handle is linked before FinishCreateInstance runs the Java constructor, so Java
			// calls made during construction can find this managed peer.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

	}
}
