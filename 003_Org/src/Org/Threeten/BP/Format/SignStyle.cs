using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Threeten.BP.Format {

	/// <summary>
	/// Binds the Java enum of how the sign of a printed or parsed number is handled.
	/// </summary>
	// Metadata.xml XPath class reference: path="/api/package[@name='org.threeten.bp.format']/class[@name='SignStyle']"
	[global::Android.Runtime.Register ("org/threeten/bp/format/SignStyle", DoNotGenerateAcw=true)]
	public sealed class SignStyle : global::Java.Lang.Enum {
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("org/threeten/bp/format/SignStyle", typeof (SignStyle));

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

		internal SignStyle (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
