/*
 * Gives C# a typed handle on a Java object of this class; it declares nothing beyond the peer
 * plumbing, so it can only wrap Java references.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Neurotec.Face.Verification.Server.Rest {

	/// <summary>
	/// Binds the Java name/value pair of a query parameter, as ApiClient builds them.
	/// </summary>
	// Metadata.xml XPath class reference: path="/api/package[@name='com.neurotec.face.verification.server.rest']/class[@name='Pair']"
	[global::Android.Runtime.Register ("com/neurotec/face/verification/server/rest/Pair", DoNotGenerateAcw=true)]
	public class Pair : global::Java.Lang.Object {
		/// <summary>
		/// Ties this type to its Java class for handle lookups.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/neurotec/face/verification/server/rest/Pair", typeof (Pair));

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

		/// <summary>
		/// Needs an existing Java reference; no constructor here creates a new Java object.
		/// </summary>
		protected Pair (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
