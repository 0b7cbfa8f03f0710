using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Neurotec.Face.Verification.Client.Internal {

	/// <summary>
	/// Binds the Java handle of a native Neurotec object, which NCapturePreview and NOperationResult
	/// are built around.
	/// </summary>
	// Metadata.xml XPath class reference: path="/api/package[@name='com.neurotec.face.verification.client.internal']/class[@name='HNObject']"
	[global::Android.Runtime.Register ("com/neurotec/face/verification/client/internal/HNObject", DoNotGenerateAcw=true)]
	public class HNObject : global::Java.Lang.Object {
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/neurotec/face/verification/client/internal/HNObject", typeof (HNObject));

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

		protected HNObject (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
