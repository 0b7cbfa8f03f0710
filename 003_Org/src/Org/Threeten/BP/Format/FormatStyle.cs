using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Threeten.BP.Format {

	/// <summary>
	/// Binds the Java enum of the localized date and time format styles (full, long, medium, short).
	/// </summary>
	// Metadata.xml XPath class reference: path="/api/package[@name='org.threeten.bp.format']/class[@name='FormatStyle']"
	[global::Android.Runtime.Register ("org/threeten/bp/format/FormatStyle", DoNotGenerateAcw=true)]
	public sealed class FormatStyle : global::Java.Lang.Enum {
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("org/threeten/bp/format/FormatStyle", typeof (FormatStyle));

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

		internal FormatStyle (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
