using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Threeten.BP {

	/// <summary>
	/// Binds the abstract Java clock that the Now (Clock) overloads read the current instant from.
	/// </summary>
	// Metadata.xml XPath class reference: path="/api/package[@name='org.threeten.bp']/class[@name='Clock']"
	[global::Android.Runtime.Register ("org/threeten/bp/Clock", DoNotGenerateAcw=true)]
	public abstract class Clock : global::Java.Lang.Object {
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("org/threeten/bp/Clock", typeof (Clock));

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

		protected Clock (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
