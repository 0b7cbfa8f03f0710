/*
 * Wraps a Java HealthApi object so C# code can call its health methods and read or replace its
 * ApiClient through JNI. Each managed call looks up a Java method in the shared _members table by
 * its JNI signature string. It then invokes that method on the wrapped Java object and wraps the
 * reference that comes back. For calls in the other direction, each Java method is paired with a
 * lazily cached delegate and a static n_ callback, so a Java call can reach a managed subclass
 * that overrides the member. A Java object must stand behind the wrapper before any member is
 * used, and the constructors create it.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Com.Neurotec.Face.Verification.Server.Rest.Api {
	[global::Android.Runtime.Register ("com/neurotec/face/verification/server/rest/api/HealthApi", DoNotGenerateAcw=true)]
	public class HealthApi : global::Java.Lang.Object {
		/// <summary>
		/// Per-type lookup table that binds the Java class name to this managed type and caches the
		/// method IDs that every call below finds by its signature string.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/neurotec/face/verification/server/rest/api/HealthApi", typeof (HealthApi));

		/// <summary>
		/// Raw handle of the Java class, resolved through _members.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the runtime which type declares these members. An
		/// instance of a managed subclass is then dispatched non-virtually to the Java
		/// implementation, so the call does not loop back into its own override.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The runtime uses this to wrap a Java object that already exists, and transfer says
		/// whether the wrapper takes over the given reference.
		/// </summary>
		protected HealthApi (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "()V", "")]
		public unsafe HealthApi ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";

			// A handle that is already set means the Java side created this object and is now
			// building its managed peer, so a second Java instance must not be made.
			if (Handle != IntPtr.Zero)
				return;

			// Creation takes two steps so that a managed subclass can get its own Java class from
			// GetType(). SetHandle takes over the new local reference before FinishCreateInstance
			// runs the Java constructor.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		[Register (".ctor", "(Lcom/neurotec/face/verification/server/rest/ApiClient;)V", "")]
		public unsafe HealthApi (global::Com.Neurotec.Face.Verification.Server.Rest.ApiClient apiClient)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(Lcom/neurotec/face/verification/server/rest/ApiClient;)V";

			if (Handle != IntPtr.Zero)
				return;

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null client is passed to Java as a null reference instead of being rejected.
			__args [0] = new JniArgumentValue (apiClient == null ? IntPtr.Zero : apiClient.Handle);
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
		}

		static Delegate cb_getApiClient;
		/// <summary>
		/// The delegate is built once and reused. The runtime asks for this handler by the name
		/// given in the getter's Register attribute when Java calls getApiClient on a managed
		/// subclass.
		/// </summary>
		static Delegate GetGetApiClientHandler ()
		{
			if (cb_getApiClient == null)
				cb_getApiClient = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr> (n_GetApiClient));
			return cb_getApiClient;
		}

		static IntPtr n_GetApiClient (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because the reference still belongs to the Java caller. The
			// result goes back to Java as a fresh local reference.
			var __this = global::Java.Lang.Object.GetObject<HealthApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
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
			// Both incoming references belong to Java, so neither wrapper takes ownership of them.
			var __this = global::Java.Lang.Object.GetObject<HealthApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var apiClient = global::Java.Lang.Object.GetObject<global::Com.Neurotec.Face.Verification.Server.Rest.ApiClient> (native_apiClient, JniHandleOwnership.DoNotTransfer);
			__this.ApiClient = apiClient;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.neurotec.face.verification.server.rest.api']/class[@name='HealthApi']/method[@name='getApiClient' and count(parameter)=0]"
		public virtual unsafe global::Com.Neurotec.Face.Verification.Server.Rest.ApiClient ApiClient {
			[Register ("getApiClient", "()Lcom/neurotec/face/verification/server/rest/ApiClient;", "GetGetApiClientHandler")]
			get {
				const string __id = "getApiClient.()Lcom/neurotec/face/verification/server/rest/ApiClient;";

				// The Java getter runs on every read, so the value reflects changes made on the
				// Java side. The wrapper takes over the returned local reference.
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

		static Delegate cb_health;
		static Delegate GetHealthHandler ()
		{
			if (cb_health == null)
				cb_health = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr> (n_Health));
			return cb_health;
		}

		static IntPtr n_Health (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<HealthApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed list is turned into a Java list reference for the Java caller.
			return global::Android.Runtime.JavaList<global::Com.Neurotec.Face.Verification.Server.Rest.Model.Health>.ToLocalJniHandle (__this.Health ());
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.neurotec.face.verification.server.rest.api']/class[@name='HealthApi']/method[@name='health' and count(parameter)=0]"
		[Register ("health", "()Ljava/util/List;", "GetHealthHandler")]
		public virtual unsafe global::System.Collections.Generic.IList<global::Com.Neurotec.Face.Verification.Server.Rest.Model.Health> Health ()
		{
			const string __id = "health.()Ljava/util/List;";

			// The returned Java list is wrapped rather than copied, so reads from it go across JNI
			// to the Java list.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			return global::Android.Runtime.JavaList<global::Com.Neurotec.Face.Verification.Server.Rest.Model.Health>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_healthWithHttpInfo;
		static Delegate GetHealthWithHttpInfoHandler ()
		{
			if (cb_healthWithHttpInfo == null)
				cb_healthWithHttpInfo = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr> (n_HealthWithHttpInfo));
			return cb_healthWithHttpInfo;
		}

		static IntPtr n_HealthWithHttpInfo (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<HealthApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.HealthWithHttpInfo ());
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.neurotec.face.verification.server.rest.api']/class[@name='HealthApi']/method[@name='healthWithHttpInfo' and count(parameter)=0]"
		[Register ("healthWithHttpInfo", "()Lcom/neurotec/face/verification/server/rest/ApiResponse;", "GetHealthWithHttpInfoHandler")]
		public virtual unsafe global::Com.Neurotec.Face.Verification.Server.Rest.ApiResponse HealthWithHttpInfo ()
		{
			const string __id = "healthWithHttpInfo.()Lcom/neurotec/face/verification/server/rest/ApiResponse;";

			// This follows the same call path as Health, but the Java method returns an
			// ApiResponse object instead of a list.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Com.Neurotec.Face.Verification.Server.Rest.ApiResponse> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}
}
