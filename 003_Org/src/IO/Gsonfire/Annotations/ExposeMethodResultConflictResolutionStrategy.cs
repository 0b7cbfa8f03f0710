using System;
using Android.Runtime;
using Java.Interop;

namespace IO.Gsonfire.Annotations {

	/// <summary>
	/// Binds the Java enum that says what happens when an exposed method result and a field share
	/// a JSON name.
	/// </summary>
	// Metadata.xml XPath class reference: path="/api/package[@name='io.gsonfire.annotations']/class[@name='ExposeMethodResult.ConflictResolutionStrategy']"
	[global::Android.Runtime.Register ("io/gsonfire/annotations/ExposeMethodResult$ConflictResolutionStrategy", DoNotGenerateAcw=true)]
	public sealed class ExposeMethodResultConflictResolutionStrategy : global::Java.Lang.Enum {
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("io/gsonfire/annotations/ExposeMethodResult$ConflictResolutionStrategy", typeof (ExposeMethodResultConflictResolutionStrategy));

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

		internal ExposeMethodResultConflictResolutionStrategy (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
