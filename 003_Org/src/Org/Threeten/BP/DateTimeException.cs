/*
 * Binds the Java DateTimeException to a managed peer. A single static member table resolves the
 * JNI class, and the overrides give that table, class and managed type to Java.Interop for member
 * lookups. Instances come only from an existing Java reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Threeten.BP {

	/// <summary>
	/// Binds the Java exception for errors in calculating date-times; DateTimeParseException and
	/// ZoneRulesException derive from it.
	/// </summary>
	// Metadata.xml XPath class reference: path="/api/package[@name='org.threeten.bp']/class[@name='DateTimeException']"
	[global::Android.Runtime.Register ("org/threeten/bp/DateTimeException", DoNotGenerateAcw=true)]
	public class DateTimeException : global::Java.Lang.RuntimeException {
		/// <summary>
		/// One table for the type, shared by every instance; class_ref and ThresholdClass both read
		/// its peer type handle.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("org/threeten/bp/DateTimeException", typeof (DateTimeException));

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
		/// Wraps a handle the Java side already holds; transfer says how this peer takes ownership
		/// of that reference.
		/// </summary>
		protected DateTimeException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
