/*
 * Lets managed code call the Java UsageApi class through JNI, so it can fetch usage records, fetch
 * the same call wrapped as an ApiResponse, and read or replace the ApiClient it uses. Managed
 * calls go through _members, which finds each Java method by its name-and-signature string and
 * invokes it virtually. Each result comes back as a JNI local reference, and the returned wrapper
 * takes ownership of it. In the other direction, the static n_ functions serve Java calls to
 * members that a managed subclass overrides: each finds the managed peer for the native this
 * pointer and calls the virtual member. The Get*Handler methods create those callback delegates
 * and cache them in the static fields.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Neurotec.Face.Verification.Server.Rest.Api
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.neurotec.face.verification.server.rest.api']/class[@name='UsageApi']"
	[global::Android.Runtime.Register ("com/neurotec/face/verification/server/rest/api/UsageApi", DoNotGenerateAcw=true)]
	public class UsageApi : global::Java.Lang.Object {
		/// <summary>
		/// Each field caches the delegate for one Java-callable method and is filled on first
		/// request by its Get*Handler method.
		/// </summary>
		static Delegate cb_getApiClient;
		static Delegate cb_setApiClient_Lcom_neurotec_face_verification_server_rest_ApiClient_;
		static Delegate cb_usage;
		static Delegate cb_usageWithHttpInfo;
		/// <summary>
		/// Handle of the Java class object, resolved through _members from the registered type
		/// name.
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
		/// ThresholdClass and ThresholdType tell the runtime which Java class and managed type this
		/// binding stops at, so subclasses can be told apart from this class itself.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap an existing Java object; transfer decides whether the
		/// wrapper takes ownership of javaReference.
		/// </summary>
		protected UsageApi (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.neurotec.face.verification.server.rest.api']/class[@name='UsageApi']/constructor[@name='UsageApi' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe UsageApi () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";

			// A handle is already attached when the runtime built the peer around an existing Java
			// object, so no second Java object may be made.
			if (((global::Java.Lang.Object) (this)).Handle != IntPtr.Zero)
				return;

			// The runtime type is passed so that a managed subclass gets an instance of its own
			// Java class. The handle is attached before FinishCreateInstance runs the "()V"
			// constructor on it.
			var __o = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.neurotec.face.verification.server.rest.api']/class[@name='UsageApi']/constructor[@name='UsageApi' and count(parameter)=1 and parameter[1][@type='ApiClient']]"
		[Register (".ctor", "(Lcom/neurotec/face/verification/server/rest/ApiClient;)V", "")]
		public unsafe UsageApi (global::Com.Neurotec.Face.Verification.Server.Rest.ApiClient apiClient) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(Lcom/neurotec/face/verification/server/rest/ApiClient;)V";

			if (((global::Java.Lang.Object) (this)).Handle != IntPtr.Zero)
				return;

			var __args = stackalloc JniArgumentValue [1];
			// A null apiClient is passed to Java as a null reference.
			__args [0] = new JniArgumentValue ((apiClient == null) ? IntPtr.Zero : ((global::Java.Lang.Object) apiClient).Handle);
			var __o = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
		}

		/// <summary>
		/// The Register attribute on a member names this method, and the runtime calls it to get
		/// the callback delegate.
		/// </summary>
		static Delegate GetGetApiClientHandler ()
		{
			if (cb_getApiClient == null)
				cb_getApiClient = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetApiClient);
			return cb_getApiClient;
		}

		static IntPtr n_GetApiClient (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer: the reference belongs to the Java caller, so the wrapper must not
			// release it.
			global::Com.Neurotec.Face.Verification.Server.Rest.Api.UsageApi __this = global::Java.Lang.Object.GetObject<global::Com.Neurotec.Face.Verification.Server.Rest.Api.UsageApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The getter's result is returned to Java as a new local reference, or as a null
			// handle when it is null.
			return JNIEnv.ToLocalJniHandle (__this.ApiClient);
		}

		static Delegate GetSetApiClient_Lcom_neurotec_face_verification_server_rest_ApiClient_Handler ()
		{
			if (cb_setApiClient_Lcom_neurotec_face_verification_server_rest_ApiClient_ == null)
				cb_setApiClient_Lcom_neurotec_face_verification_server_rest_ApiClient_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetApiClient_Lcom_neurotec_face_verification_server_rest_ApiClient_);
			return cb_setApiClient_Lcom_neurotec_face_verification_server_rest_ApiClient_;
		}

		static void n_SetApiClient_Lcom_neurotec_face_verification_server_rest_ApiClient_ (IntPtr jnienv, IntPtr native__this, IntPtr native_apiClient)
		{
			global::Com.Neurotec.Face.Verification.Server.Rest.Api.UsageApi __this = global::Java.Lang.Object.GetObject<global::Com.Neurotec.Face.Verification.Server.Rest.Api.UsageApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// GetObject yields null for a null handle, so Java can clear the client through this
			// path.
			global::Com.Neurotec.Face.Verification.Server.Rest.ApiClient? apiClient = global::Java.Lang.Object.GetObject<global::Com.Neurotec.Face.Verification.Server.Rest.ApiClient> (native_apiClient, JniHandleOwnership.DoNotTransfer);
			__this.ApiClient = apiClient;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.neurotec.face.verification.server.rest.api']/class[@name='UsageApi']/method[@name='getApiClient' and count(parameter)=0]"
		public virtual unsafe global::Com.Neurotec.Face.Verification.Server.Rest.ApiClient? ApiClient {
			[Register ("getApiClient", "()Lcom/neurotec/face/verification/server/rest/ApiClient;", "GetGetApiClientHandler")]
			get {
				const string __id = "getApiClient.()Lcom/neurotec/face/verification/server/rest/ApiClient;";
				try {
					// Calls getApiClient on the Java object, so a Java-side override is honoured.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// TransferLocalRef: the returned wrapper takes over the local reference, and
					// no separate release is needed.
					return global::Java.Lang.Object.GetObject<global::Com.Neurotec.Face.Verification.Server.Rest.ApiClient>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setApiClient", "(Lcom/neurotec/face/verification/server/rest/ApiClient;)V", "GetSetApiClient_Lcom_neurotec_face_verification_server_rest_ApiClient_Handler")]
			set {
				const string __id = "setApiClient.(Lcom/neurotec/face/verification/server/rest/ApiClient;)V";
				try {
					var __args = stackalloc JniArgumentValue [1];
					// Setting null passes a null reference to Java's setApiClient.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		static Delegate GetUsageHandler ()
		{
			if (cb_usage == null)
				cb_usage = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Usage);
			return cb_usage;
		}

		static IntPtr n_Usage (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Neurotec.Face.Verification.Server.Rest.Api.UsageApi __this = global::Java.Lang.Object.GetObject<global::Com.Neurotec.Face.Verification.Server.Rest.Api.UsageApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Converts the managed list into a Java List handle for the Java caller.
			return JavaList<global::Com.Neurotec.Face.Verification.Server.Rest.Model.Usage>.ToLocalJniHandle (__this.Usage ());
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.neurotec.face.verification.server.rest.api']/class[@name='UsageApi']/method[@name='usage' and count(parameter)=0]"
		[Register ("usage", "()Ljava/util/List;", "GetUsageHandler")]
		public virtual unsafe global::System.Collections.Generic.IList<global::Com.Neurotec.Face.Verification.Server.Rest.Model.Usage> Usage ()
		{
			const string __id = "usage.()Ljava/util/List;";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Wraps the returned java.util.List as an IList of Usage, taking ownership of the
				// local reference.
				return global::Android.Runtime.JavaList<global::Com.Neurotec.Face.Verification.Server.Rest.Model.Usage>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		static Delegate GetUsageWithHttpInfoHandler ()
		{
			if (cb_usageWithHttpInfo == null)
				cb_usageWithHttpInfo = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_UsageWithHttpInfo);
			return cb_usageWithHttpInfo;
		}

		static IntPtr n_UsageWithHttpInfo (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Neurotec.Face.Verification.Server.Rest.Api.UsageApi __this = global::Java.Lang.Object.GetObject<global::Com.Neurotec.Face.Verification.Server.Rest.Api.UsageApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The ApiResponse is handed back to Java as a local reference.
			return JNIEnv.ToLocalJniHandle (__this.UsageWithHttpInfo ());
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.neurotec.face.verification.server.rest.api']/class[@name='UsageApi']/method[@name='usageWithHttpInfo' and count(parameter)=0]"
		[Register ("usageWithHttpInfo", "()Lcom/neurotec/face/verification/server/rest/ApiResponse;", "GetUsageWithHttpInfoHandler")]
		public virtual unsafe global::Com.Neurotec.Face.Verification.Server.Rest.ApiResponse? UsageWithHttpInfo ()
		{
			const string __id = "usageWithHttpInfo.()Lcom/neurotec/face/verification/server/rest/ApiResponse;";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Returns the raw ApiResponse object from usageWithHttpInfo. The conversion holds
				// no generic type information for the response body.
				return global::Java.Lang.Object.GetObject<global::Com.Neurotec.Face.Verification.Server.Rest.ApiResponse>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Shared by every member above. It binds this managed type to the Java class name that the
		/// JNI lookups use.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/neurotec/face/verification/server/rest/api/UsageApi", typeof (UsageApi));
	}
}
