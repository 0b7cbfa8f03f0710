using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Threeten.BP.Format {

	/// <summary>
	/// Binds the Java enum of how strictly parsed fields are resolved to a date or time (strict, smart, lenient).
	/// </summary>
	// Metadata.xml XPath class reference: path="/api/package[@name='org.threeten.bp.format']/class[@name='ResolverStyle']"
	[global::Android.Runtime.Register ("org/threeten/bp/format/ResolverStyle", DoNotGenerateAcw=true)]
	public sealed class ResolverStyle : global::Java.Lang.Enum {
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("org/threeten/bp/format/ResolverStyle", typeof (ResolverStyle));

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

		internal ResolverStyle (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
