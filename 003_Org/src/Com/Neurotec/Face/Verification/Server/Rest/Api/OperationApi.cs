/*
 * Wraps a Java OperationApi object so C# code can send a byte array to its validate methods and
 * manage its ApiClient through JNI. Calls go through the shared _members table, which finds each
 * Java method by its signature string. Callbacks paired with cached delegates let Java reach
 * overrides in a managed subclass. Byte arrays cross JNI as copies, so in both directions the
 * argument is copied back after the call; this makes changes the callee made to the buffer visible
 * to the caller. Validate returns bytes, and ValidateWithHttpInfo returns an ApiResponse object
 * instead.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Com.Neurotec.Face.Verification.Server.Rest.Api {
	[global::Android.Runtime.Register ("com/neurotec/face/verification/server/rest/api/OperationApi", DoNotGenerateAcw=true)]
	public class OperationApi : global::Java.Lang.Object {
		/// <summary>
		/// Per-type table that binds the Java class to this type and caches the method IDs looked
		/// up by signature.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/neurotec/face/verification/server/rest/api/OperationApi", typeof (OperationApi));

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// These name the declaring type, so calls on a managed subclass go non-virtually to the
		/// Java code instead of back into an override.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The runtime uses this to wrap a Java object that already exists.
		/// </summary>
		protected OperationApi (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "()V", "")]
		public unsafe OperationApi ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";

			// A set handle means Java made this object first, so no second Java instance is
			// created.
			if (Handle != IntPtr.Zero)
				return;

			// SetHandle takes over the new local reference before the Java constructor runs in
			// FinishCreateInstance.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		[Register (".ctor", "(Lcom/neurotec/face/verification/server/rest/ApiClient;)V", "")]
		public unsafe OperationApi (global::Com.Neurotec.Face.Verification.Server.Rest.ApiClient apiClient)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(Lcom/neurotec/face/verification/server/rest/ApiClient;)V";

			if (Handle != IntPtr.Zero)
				return;

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null client becomes a Java null reference.
			__args [0] = new JniArgumentValue (apiClient == null ? IntPtr.Zero : apiClient.Handle);
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
		}

		/// <summary>
		/// Delegates for Java-to-managed calls are built on the first request and reused after
		/// that.
		/// </summary>
		static Delegate cb_getApiClient;
		static Delegate GetGetApiClientHandler ()
		{
			if (cb_getApiClient == null)
				cb_getApiClient = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr> (n_GetApiClient));
			return cb_getApiClient;
		}

		static IntPtr n_GetApiClient (IntPtr jnienv, IntPtr native__this)
		{
			// The Java caller keeps ownership of native__this, hence DoNotTransfer.
			var __this = global::Java.Lang.Object.GetObject<OperationApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ApiClient);
		}

		static Delegate cb_setApiClient_Lcom_neurotec_face_verification_server_rest_ApiClient_;
		static Delegate GetSetApiClient_Lcom_neurotec_face_verification_server_rest_ApiClient_Handler ()
		{
			if (cb_setApiClient_Lcom_neurotec_face_verification_server_rest_ApiClient_ == null)
				cb_setApiClient_Lcom_neurotec_face_verification_server_rest_ApiClient_ = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr> (n_SetApiClient_Lcom_neurotec_face_verification_server_rest_ApiClient_));
			return cb_setApiClient_Lcom_neurotec_face_verification_server_rest_ApiClient_;
		}

		static void n_SetApiClient_Lcom_neurotec_face_verification_server_rest_ApiClient_ (IntPtr jnienv, IntPtr native__this, IntPtr native_apiClient)
		{
			var __this = global::Java.Lang.Object.GetObject<OperationApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var apiClient = global::Java.Lang.Object.GetObject<global::Com.Neurotec.Face.Verification.Server.Rest.ApiClient> (native_apiClient, JniHandleOwnership.DoNotTransfer);
			__this.ApiClient = apiClient;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.neurotec.face.verification.server.rest.api']/class[@name='OperationApi']/method[@name='getApiClient' and count(parameter)=0]"
		public virtual unsafe global::Com.Neurotec.Face.Verification.Server.Rest.ApiClient ApiClient {
			[Register ("getApiClient", "()Lcom/neurotec/face/verification/server/rest/ApiClient;", "GetGetApiClientHandler")]
			get {
				const string __id = "getApiClient.()Lcom/neurotec/face/verification/server/rest/ApiClient;";

				// Each read calls the Java getter and wraps the returned object.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Neurotec.Face.Verification.Server.Rest.ApiClient> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setApiClient", "(Lcom/neurotec/face/verification/server/rest/ApiClient;)V", "GetSetApiClient_Lcom_neurotec_face_verification_server_rest_ApiClient_Handler")]
			set {
				const string __id = "setApiClient.(Lcom/neurotec/face/verification/server/rest/ApiClient;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : value.Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Cached handler that routes Java calls to validate into a managed override.
		/// </summary>
		static Delegate cb_validate_arrayB;
		static Delegate GetValidate_arrayBHandler ()
		{
			if (cb_validate_arrayB == null)
				cb_validate_arrayB = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr, IntPtr> (n_Validate_arrayB));
			return cb_validate_arrayB;
		}

		static IntPtr n_Validate_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_body)
		{
			var __this = global::Java.Lang.Object.GetObject<OperationApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the Java array into a new managed array. DoNotTransfer leaves the caller's
			// reference alone.
			var body = (byte[]) JNIEnv.GetArray (native_body, JniHandleOwnership.DoNotTransfer, typeof (byte));
			// The managed result is copied into a new Java byte array that is returned to the Java
			// caller.
			IntPtr __ret = JNIEnv.NewArray (__this.Validate (body));
			// Writes any change the managed Validate made to body back into the caller's Java
			// array. This step is skipped for a null array.
			if (body != null)
				JNIEnv.CopyArray (body, native_body);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.neurotec.face.verification.server.rest.api']/class[@name='OperationApi']/method[@name='validate' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("validate", "([B)[B", "GetValidate_arrayBHandler")]
		public virtual unsafe byte[] Validate (byte[] body)
		{
			const string __id = "validate.([B)[B";
			// Copies body into a new Java array; for example, a 4-byte body becomes a 4-element
			// Java byte[] that the Java method may change.
			IntPtr native_body = JNIEnv.NewArray (body);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_body);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The reply is copied into a new managed array, and TransferLocalRef lets the
				// conversion release the Java local reference.
				return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				// This runs in finally, so even if the Java method throws, the Java array's
				// contents are copied back into body and its local reference is freed. With a
				// 4-byte body, all 4 bytes take whatever values Java left in them. The null check
				// keeps a null body from being copied into or deleted.
				if (body != null) {
					JNIEnv.CopyArray (native_body, body);
					JNIEnv.DeleteLocalRef (native_body);
				}
			}
		}

		static Delegate cb_validateWithHttpInfo_arrayB;
		static Delegate GetValidateWithHttpInfo_arrayBHandler ()
		{
			if (cb_validateWithHttpInfo_arrayB == null)
				cb_validateWithHttpInfo_arrayB = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr, IntPtr> (n_ValidateWithHttpInfo_arrayB));
			return cb_validateWithHttpInfo_arrayB;
		}

		/// <summary>
		/// Same copy-in and copy-back handling as n_Validate_arrayB, but the managed result is an
		/// object that is returned as a local reference.
		/// </summary>
		static IntPtr n_ValidateWithHttpInfo_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_body)
		{
			var __this = global::Java.Lang.Object.GetObject<OperationApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var body = (byte[]) JNIEnv.GetArray (native_body, JniHandleOwnership.DoNotTransfer, typeof (byte));
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.ValidateWithHttpInfo (body));
			if (body != null)
				JNIEnv.CopyArray (body, native_body);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.neurotec.face.verification.server.rest.api']/class[@name='OperationApi']/method[@name='validateWithHttpInfo' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("validateWithHttpInfo", "([B)Lcom/neurotec/face/verification/server/rest/ApiResponse;", "GetValidateWithHttpInfo_arrayBHandler")]
		public virtual unsafe global::Com.Neurotec.Face.Verification.Server.Rest.ApiResponse ValidateWithHttpInfo (byte[] body)
		{
			const string __id = "validateWithHttpInfo.([B)Lcom/neurotec/face/verification/server/rest/ApiResponse;";
			// Same copy-back handling as Validate, but the result is wrapped as ApiResponse
			// instead of being copied into an array.
			IntPtr native_body = JNIEnv.NewArray (body);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_body);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Neurotec.Face.Verification.Server.Rest.ApiResponse> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				if (body != null) {
					JNIEnv.CopyArray (native_body, body);
					JNIEnv.DeleteLocalRef (native_body);
				}
			}
		}
	}
}
