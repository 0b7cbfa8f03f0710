using System;
using Android.Runtime;
using Java.Interop;

namespace IO.Gsonfire.Postprocessors.Methodinvoker {

	/// <summary>
	/// Binds the Java pairing of a method and the JSON name its result is exposed under.
	/// </summary>
	// Metadata.xml XPath class reference: path="/api/package[@name='io.gsonfire.postprocessors.methodinvoker']/class[@name='MappedMethod']"
	[global::Android.Runtime.Register ("io/gsonfire/postprocessors/methodinvoker/MappedMethod", DoNotGenerateAcw=true)]
	public class MappedMethod : global::Java.Lang.Object {
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("io/gsonfire/postprocessors/methodinvoker/MappedMethod", typeof (MappedMethod));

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

		protected MappedMethod (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
