/*
 * Wraps a Java OAuth object that holds an access token and applies it to a request's query and
 * header parameters through JNI. The token getter and setter convert between C# strings and Java
 * strings on every call, and they release the temporary Java string they create. ApplyToParams
 * hands a parameter list and a header map to the Java method. Managed subclasses that override
 * these members are reached from Java through the cached callback delegates.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Com.Neurotec.Face.Verification.Server.Rest.Auth {
	[global::Android.Runtime.Register ("com/neurotec/face/verification/server/rest/auth/OAuth", DoNotGenerateAcw=true)]
	public class OAuth : global::Java.Lang.Object, global::Com.Neurotec.Face.Verification.Server.Rest.Auth.IAuthentication {
		/// <summary>
		/// Per-type table that binds the Java class to this type and caches method IDs by
		/// signature.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/neurotec/face/verification/server/rest/auth/OAuth", typeof (OAuth));

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Names the declaring type, so a managed subclass's calls reach the Java code
		/// non-virtually and do not recurse into its overrides.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected OAuth (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "()V", "")]
		public unsafe OAuth ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";

			// A set handle means Java created the object first, so construction stops here.
			if (Handle != IntPtr.Zero)
				return;

			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		static Delegate cb_getAccessToken;
		static Delegate GetGetAccessTokenHandler ()
		{
			if (cb_getAccessToken == null)
				cb_getAccessToken = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr> (n_GetAccessToken));
			return cb_getAccessToken;
		}

		static IntPtr n_GetAccessToken (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<OAuth> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns a new Java string, built from the managed token, as a local reference for
			// the Java caller.
			return JNIEnv.NewString (__this.AccessToken);
		}

		static Delegate cb_setAccessToken_Ljava_lang_String_;
		static Delegate GetSetAccessToken_Ljava_lang_String_Handler ()
		{
			if (cb_setAccessToken_Ljava_lang_String_ == null)
				cb_setAccessToken_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr> (n_SetAccessToken_Ljava_lang_String_));
			return cb_setAccessToken_Ljava_lang_String_;
		}

		static void n_SetAccessToken_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_accessToken)
		{
			var __this = global::Java.Lang.Object.GetObject<OAuth> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Java string is copied into a managed string. DoNotTransfer is used because the
			// caller still owns the reference.
			var accessToken = JNIEnv.GetString (native_accessToken, JniHandleOwnership.DoNotTransfer);
			__this.AccessToken = accessToken;
		}

		public virtual unsafe string AccessToken {
			[Register ("getAccessToken", "()Ljava/lang/String;", "GetGetAccessTokenHandler")]
			get {
				const string __id = "getAccessToken.()Ljava/lang/String;";

				// Each read calls Java and copies the result into a new C# string.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setAccessToken", "(Ljava/lang/String;)V", "GetSetAccessToken_Ljava_lang_String_Handler")]
			set {
				const string __id = "setAccessToken.(Ljava/lang/String;)V";
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// The temporary Java string is deleted in finally, so it is freed even when
					// the Java setter throws.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static Delegate cb_applyToParams_Ljava_util_List_Ljava_util_Map_;
		static Delegate GetApplyToParams_Ljava_util_List_Ljava_util_Map_Handler ()
		{
			if (cb_applyToParams_Ljava_util_List_Ljava_util_Map_ == null)
				cb_applyToParams_Ljava_util_List_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr, IntPtr> (n_ApplyToParams_Ljava_util_List_Ljava_util_Map_));
			return cb_applyToParams_Ljava_util_List_Ljava_util_Map_;
		}

		static void n_ApplyToParams_Ljava_util_List_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_queryParams, IntPtr native_headerParams)
		{
			var __this = global::Java.Lang.Object.GetObject<OAuth> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the caller's Java list and map rather than copying them. A managed override
			// that adds query pairs or headers therefore writes straight into the Java
			// collections.
			var queryParams = global::Android.Runtime.JavaList<global::Com.Neurotec.Face.Verification.Server.Rest.Pair>.FromJniHandle (native_queryParams, JniHandleOwnership.DoNotTransfer);
			var headerParams = global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (native_headerParams, JniHandleOwnership.DoNotTransfer);
			__this.ApplyToParams (queryParams, headerParams);
		}

		[Register ("applyToParams", "(Ljava/util/List;Ljava/util/Map;)V", "GetApplyToParams_Ljava_util_List_Ljava_util_Map_Handler")]
		public virtual unsafe void ApplyToParams (global::System.Collections.Generic.IList<global::Com.Neurotec.Face.Verification.Server.Rest.Pair> queryParams, global::System.Collections.Generic.IDictionary<string, string> headerParams)
		{
			const string __id = "applyToParams.(Ljava/util/List;Ljava/util/Map;)V";
			// Collections that are not already Java-backed are copied into new Java collections
			// here. Entries the Java method adds reach the caller's objects only when JavaList and
			// JavaDictionary instances are passed.
			IntPtr native_queryParams = global::Android.Runtime.JavaList<global::Com.Neurotec.Face.Verification.Server.Rest.Pair>.ToLocalJniHandle (queryParams);
			IntPtr native_headerParams = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (headerParams);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_queryParams);
				__args [1] = new JniArgumentValue (native_headerParams);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Only the local references are deleted; the Java collections stay alive for as
				// long as other references hold them.
				JNIEnv.DeleteLocalRef (native_queryParams);
				JNIEnv.DeleteLocalRef (native_headerParams);
			}
		}
	}
}
