/*
 * Exposes the constants of a Java enum of OAuth flow kinds as static C# properties, together with
 * its valueOf and values methods. Each property reads the matching Java static field on every
 * access and wraps the returned object. ValueOf and Values call the Java enum's static methods.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Neurotec.Face.Verification.Server.Rest.Auth {
	[global::Android.Runtime.Register ("com/neurotec/face/verification/server/rest/auth/OAuthFlow", DoNotGenerateAcw=true)]
	public sealed class OAuthFlow : global::Java.Lang.Enum {
		[Register ("accessCode")]
		public static OAuthFlow AccessCode {
			get {
				// The static field is looked up by its Java name and type signature. The Java name
				// differs from the property name only in the case of its first letter.
				const string __id = "accessCode.Lcom/neurotec/face/verification/server/rest/auth/OAuthFlow;";
				var __rm = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<OAuthFlow> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("application")]
		public static OAuthFlow Application {
			get {
				const string __id = "application.Lcom/neurotec/face/verification/server/rest/auth/OAuthFlow;";
				var __rm = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<OAuthFlow> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("implicit")]
		public static OAuthFlow Implicit {
			get {
				const string __id = "implicit.Lcom/neurotec/face/verification/server/rest/auth/OAuthFlow;";
				var __rm = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<OAuthFlow> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("password")]
		public static OAuthFlow Password {
			get {
				const string __id = "password.Lcom/neurotec/face/verification/server/rest/auth/OAuthFlow;";
				var __rm = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<OAuthFlow> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Static field initializers run before any static member is used, so the properties above
		/// can rely on this table even though it is declared after them.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/neurotec/face/verification/server/rest/auth/OAuthFlow", typeof (OAuthFlow));

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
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
		/// This constructor is internal because instances only come from wrapping existing Java
		/// constants, never from construction in C#.
		/// </summary>
		internal OAuthFlow (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register ("valueOf", "(Ljava/lang/String;)Lcom/neurotec/face/verification/server/rest/auth/OAuthFlow;", "")]
		public static unsafe OAuthFlow ValueOf (string name)
		{
			const string __id = "valueOf.(Ljava/lang/String;)Lcom/neurotec/face/verification/server/rest/auth/OAuthFlow;";
			// The name must match a Java constant exactly, in case and spelling, such as
			// "password"; otherwise the Java valueOf throws. The temporary Java string is still
			// freed in finally.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<OAuthFlow> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		[Register ("values", "()[Lcom/neurotec/face/verification/server/rest/auth/OAuthFlow;", "")]
		public static unsafe OAuthFlow[] Values ()
		{
			const string __id = "values.()[Lcom/neurotec/face/verification/server/rest/auth/OAuthFlow;";
			// Returns a new array of the constants in Java declaration order, with each element
			// converted into a wrapper.
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			return (OAuthFlow[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (OAuthFlow));
		}
	}
}
