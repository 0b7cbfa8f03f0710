/*
 * Lets managed code call a Java object that implements the ApiCallback interface, and lets Java
 * calls on such an object reach a managed IApiCallback implementation. Construction checks the
 * handle and keeps a global reference to the object's runtime class. Each outgoing call uses that
 * reference to look up and cache its JNI method ID, then invokes the method with marshalled
 * arguments. The static n_ methods work in the other direction: each finds the managed peer for
 * the incoming handle, converts the arguments and calls the matching interface method. Dispose
 * releases the class reference.
 */
using System;
using Android.Runtime;

namespace Com.Neurotec.Face.Verification.Server.Rest {
	[global::Android.Runtime.Register ("com/neurotec/face/verification/server/rest/ApiCallback", DoNotGenerateAcw=true)]
	internal class IApiCallbackInvoker : global::Java.Lang.Object, global::Com.Neurotec.Face.Verification.Server.Rest.IApiCallback {

		/// <summary>
		/// Peer metadata for the Java ApiCallback type; java_class_ref, JniPeerMembers and
		/// ThresholdType all read from it.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Java.Interop.JniPeerMembers ("com/neurotec/face/verification/server/rest/ApiCallback", typeof (IApiCallbackInvoker));

		static IntPtr java_class_ref {
			// Handle of the interface class itself, not of the instance's class; Validate tests
			// incoming handles against it.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Global reference to the concrete runtime class of the wrapped object, created in the
		/// constructor and released in Dispose. Method IDs are looked up on this class, so they
		/// resolve against the implementing class.
		/// </summary>
		IntPtr class_ref;

		public override Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Returns the managed wrapper for the handle, with ownership of the reference settled as
		/// transfer says.
		/// </summary>
		public static new Com.Neurotec.Face.Verification.Server.Rest.IApiCallback GetObject (IntPtr handle, JniHandleOwnership transfer) {
			return global::Java.Lang.Object.GetObject<Com.Neurotec.Face.Verification.Server.Rest.IApiCallback> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Runs before the base constructor takes the handle. An object that does not implement
			// ApiCallback is rejected with an InvalidCastException naming its real Java class,
			// instead of being wrapped.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.neurotec.face.verification.server.rest.ApiCallback"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Zeroing after deletion means a second Dispose skips the delete instead of freeing
			// the same global reference twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IApiCallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass yields a local reference that is valid only in the current JNI frame.
			// Promoting it to a global keeps it usable for later calls, and freeing the local one
			// at once keeps local references from piling up.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_onDownloadProgress_JJZ;
		static Delegate GetOnDownloadProgress_JJZHandler ()
		{
			// Built on first request and reused afterwards; the delegate wraps
			// n_OnDownloadProgress_JJZ so it can serve as a JNI native callback.
			if (cb_onDownloadProgress_JJZ == null)
				cb_onDownloadProgress_JJZ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long, long, bool>) n_OnDownloadProgress_JJZ);
			return cb_onDownloadProgress_JJZ;
		}

		static void n_OnDownloadProgress_JJZ (IntPtr jnienv, IntPtr native__this, long p0, long p1, bool p2)
		{
			// DoNotTransfer because the JNI reference belongs to the Java caller; the managed peer
			// is only looked up, not given ownership. The two longs and the boolean pass through
			// unchanged.
			global::Com.Neurotec.Face.Verification.Server.Rest.IApiCallback __this = global::Java.Lang.Object.GetObject<global::Com.Neurotec.Face.Verification.Server.Rest.IApiCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnDownloadProgress (p0, p1, p2);
		}

#pragma warning disable 0169
		static Delegate cb_onFailure_Lcom_neurotec_face_verification_server_rest_ApiException_ILjava_util_Map_;
		static Delegate GetOnFailure_Lcom_neurotec_face_verification_server_rest_ApiException_ILjava_util_Map_Handler ()
		{
			// Same lazy, cached construction as the other handler getters, here for the
			// three-argument failure callback.
			if (cb_onFailure_Lcom_neurotec_face_verification_server_rest_ApiException_ILjava_util_Map_ == null)
				cb_onFailure_Lcom_neurotec_face_verification_server_rest_ApiException_ILjava_util_Map_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, IntPtr>) n_OnFailure_Lcom_neurotec_face_verification_server_rest_ApiException_ILjava_util_Map_);
			return cb_onFailure_Lcom_neurotec_face_verification_server_rest_ApiException_ILjava_util_Map_;
		}

		static void n_OnFailure_Lcom_neurotec_face_verification_server_rest_ApiException_ILjava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, IntPtr native_p2)
		{
			global::Com.Neurotec.Face.Verification.Server.Rest.IApiCallback __this = global::Java.Lang.Object.GetObject<global::Com.Neurotec.Face.Verification.Server.Rest.IApiCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Both reference arguments are wrapped without taking ownership. The map becomes a
			// dictionary from string keys to lists of strings.
			global::Com.Neurotec.Face.Verification.Server.Rest.ApiException p0 = global::Java.Lang.Object.GetObject<global::Com.Neurotec.Face.Verification.Server.Rest.ApiException> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IDictionary<string, global::System.Collections.Generic.IList<string>> p2 = Android.Runtime.JavaDictionary<string, global::System.Collections.Generic.IList<string>>.FromJniHandle (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.OnFailure (p0, p1, p2);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		static Delegate cb_onSuccess_Ljava_lang_Object_ILjava_util_Map_;
		static Delegate GetOnSuccess_Ljava_lang_Object_ILjava_util_Map_Handler ()
		{
			if (cb_onSuccess_Ljava_lang_Object_ILjava_util_Map_ == null)
				cb_onSuccess_Ljava_lang_Object_ILjava_util_Map_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, IntPtr>) n_OnSuccess_Ljava_lang_Object_ILjava_util_Map_);
			return cb_onSuccess_Ljava_lang_Object_ILjava_util_Map_;
		}

		static void n_OnSuccess_Ljava_lang_Object_ILjava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, IntPtr native_p2)
		{
			global::Com.Neurotec.Face.Verification.Server.Rest.IApiCallback __this = global::Java.Lang.Object.GetObject<global::Com.Neurotec.Face.Verification.Server.Rest.IApiCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The result payload arrives as a plain Java.Lang.Object; any further typing is left
			// to the OnSuccess implementation.
			global::Java.Lang.Object p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IDictionary<string, global::System.Collections.Generic.IList<string>> p2 = Android.Runtime.JavaDictionary<string, global::System.Collections.Generic.IList<string>>.FromJniHandle (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.OnSuccess (p0, p1, p2);
		}
#pragma warning restore 0169

		static Delegate cb_onUploadProgress_JJZ;
		static Delegate GetOnUploadProgress_JJZHandler ()
		{
			if (cb_onUploadProgress_JJZ == null)
				cb_onUploadProgress_JJZ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long, long, bool>) n_OnUploadProgress_JJZ);
			return cb_onUploadProgress_JJZ;
		}

		static void n_OnUploadProgress_JJZ (IntPtr jnienv, IntPtr native__this, long p0, long p1, bool p2)
		{
			global::Com.Neurotec.Face.Verification.Server.Rest.IApiCallback __this = global::Java.Lang.Object.GetObject<global::Com.Neurotec.Face.Verification.Server.Rest.IApiCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnUploadProgress (p0, p1, p2);
		}

		/// <summary>
		/// Per-instance cache of the method ID. Zero means it has not been looked up yet, so the
		/// lookup happens on the first call through each wrapper.
		/// </summary>
		IntPtr id_onDownloadProgress_JJZ;
		public unsafe void OnDownloadProgress (long p0, long p1, bool p2)
		{
			if (id_onDownloadProgress_JJZ == IntPtr.Zero)
				id_onDownloadProgress_JJZ = JNIEnv.GetMethodID (class_ref, "onDownloadProgress", "(JJZ)V");
			// The argument order matches the (JJZ)V signature: long, long, boolean.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onDownloadProgress_JJZ, __args);
		}

		IntPtr id_onFailure_Lcom_neurotec_face_verification_server_rest_ApiException_ILjava_util_Map_;
		public unsafe void OnFailure (global::Com.Neurotec.Face.Verification.Server.Rest.ApiException p0, int p1, global::System.Collections.Generic.IDictionary<string, global::System.Collections.Generic.IList<string>> p2)
		{
			if (id_onFailure_Lcom_neurotec_face_verification_server_rest_ApiException_ILjava_util_Map_ == IntPtr.Zero)
				id_onFailure_Lcom_neurotec_face_verification_server_rest_ApiException_ILjava_util_Map_ = JNIEnv.GetMethodID (class_ref, "onFailure", "(Lcom/neurotec/face/verification/server/rest/ApiException;ILjava/util/Map;)V");
			// The dictionary becomes a new local Java map reference, which is deleted once the
			// call returns.
			IntPtr native_p2 = JavaDictionary<string, global::System.Collections.Generic.IList<string>>.ToLocalJniHandle (p2);
			JValue* __args = stackalloc JValue [3];
			// A null exception is passed to Java as a null reference.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Throwable) p0).Handle);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (native_p2);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onFailure_Lcom_neurotec_face_verification_server_rest_ApiException_ILjava_util_Map_, __args);
			JNIEnv.DeleteLocalRef (native_p2);
		}

		IntPtr id_onSuccess_Ljava_lang_Object_ILjava_util_Map_;
		public unsafe void OnSuccess (global::Java.Lang.Object p0, int p1, global::System.Collections.Generic.IDictionary<string, global::System.Collections.Generic.IList<string>> p2)
		{
			if (id_onSuccess_Ljava_lang_Object_ILjava_util_Map_ == IntPtr.Zero)
				id_onSuccess_Ljava_lang_Object_ILjava_util_Map_ = JNIEnv.GetMethodID (class_ref, "onSuccess", "(Ljava/lang/Object;ILjava/util/Map;)V");
			// Both reference arguments become local references owned by this method. They are
			// released only after CallVoidMethod returns, because Java may read them during the
			// call.
			IntPtr native_p0 = JNIEnv.ToLocalJniHandle (p0);
			IntPtr native_p2 = JavaDictionary<string, global::System.Collections.Generic.IList<string>>.ToLocalJniHandle (p2);
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (native_p2);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onSuccess_Ljava_lang_Object_ILjava_util_Map_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p2);
		}

		IntPtr id_onUploadProgress_JJZ;
		public unsafe void OnUploadProgress (long p0, long p1, bool p2)
		{
			// Same lazy lookup as the other outgoing calls, against the (JJZ)V signature of
			// onUploadProgress.
			if (id_onUploadProgress_JJZ == IntPtr.Zero)
				id_onUploadProgress_JJZ = JNIEnv.GetMethodID (class_ref, "onUploadProgress", "(JJZ)V");
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onUploadProgress_JJZ, __args);
		}

	}
}
