using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Sun.Jna {

	/// <summary>
	/// Binds the Java pointer to native memory that it allocates and frees itself; StringArray
	/// derives from it.
	/// </summary>
	// Metadata.xml XPath class reference: path="/api/package[@name='com.sun.jna']/class[@name='Memory']"
	[global::Android.Runtime.Register ("com/sun/jna/Memory", DoNotGenerateAcw=true)]
	public class Memory : global::Com.Sun.Jna.Pointer {
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/sun/jna/Memory", typeof (Memory));

		internal static new IntPtr class_ref {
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

		protected Memory (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
