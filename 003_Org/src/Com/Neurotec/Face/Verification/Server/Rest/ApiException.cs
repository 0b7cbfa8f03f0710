using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Neurotec.Face.Verification.Server.Rest {

	/// <summary>
	/// Binds the Java exception the REST client throws for a failed call (HTTP error or I/O); the
	/// app catches it.
	/// </summary>
	// Metadata.xml XPath class reference: path="/api/package[@name='com.neurotec.face.verification.server.rest']/class[@name='ApiException']"
	[global::Android.Runtime.Register ("com/neurotec/face/verification/server/rest/ApiException", DoNotGenerateAcw=true)]
	public class ApiException : global::Java.Lang.Exception {
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/neurotec/face/verification/server/rest/ApiException", typeof (ApiException));

		internal static IntPtr class_ref {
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

		protected ApiException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
