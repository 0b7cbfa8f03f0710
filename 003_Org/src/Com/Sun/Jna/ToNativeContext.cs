using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Sun.Jna {

	/// <summary>
	/// Binds the Java context handed to a converter when a value is converted to native.
	/// </summary>
	// Metadata.xml XPath class reference: path="/api/package[@name='com.sun.jna']/class[@name='ToNativeContext']"
	[global::Android.Runtime.Register ("com/sun/jna/ToNativeContext", DoNotGenerateAcw=true)]
	public class ToNativeContext : global::Java.Lang.Object {
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/sun/jna/ToNativeContext", typeof (ToNativeContext));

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

		protected ToNativeContext (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
