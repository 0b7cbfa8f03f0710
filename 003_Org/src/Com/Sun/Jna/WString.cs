using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Sun.Jna {

	/// <summary>
	/// Binds the Java wrapper that marks a string as a native wide string (wchar_t*).
	/// </summary>
	// Metadata.xml XPath class reference: path="/api/package[@name='com.sun.jna']/class[@name='WString']"
	[global::Android.Runtime.Register ("com/sun/jna/WString", DoNotGenerateAcw=true)]
	public sealed class WString : global::Java.Lang.Object {
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/sun/jna/WString", typeof (WString));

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

		internal WString (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
