/*
 * Gives C# a typed handle on a Java object of this class; apart from the peer plumbing it declares
 * no members, so instances come only from wrapping references Java hands out.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Neurotec.Face.Verification.Server.Rest.Model {

	/// <summary>
	/// Binds the Java model of one health-check entry, as HealthApi.Health returns them.
	/// </summary>
	// Metadata.xml XPath class reference: path="/api/package[@name='com.neurotec.face.verification.server.rest.model']/class[@name='Health']"
	[global::Android.Runtime.Register ("com/neurotec/face/verification/server/rest/model/Health", DoNotGenerateAcw=true)]
	public class Health : global::Java.Lang.Object {
		/// <summary>
		/// Ties this type to its Java class for handle lookups.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/neurotec/face/verification/server/rest/model/Health", typeof (Health));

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
		/// Protected and taking an existing reference, so managed code cannot create a new Java
		/// object through this class.
		/// </summary>
		protected Health (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
