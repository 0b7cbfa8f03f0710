/*
 * Wraps a Java Duration object so managed code can hold it and pass it back to Java. No Java
 * method is bound here, so all work on the value stays on the Java side.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Threeten.BP {

	/// <summary>
	/// Binds the Java time-based amount (seconds and nanoseconds), as returned by ChronoUnit.Duration
	/// and ZoneRules.GetDaylightSavings.
	/// </summary>
	// Metadata.xml XPath class reference: path="/api/package[@name='org.threeten.bp']/class[@name='Duration']"
	[global::Android.Runtime.Register ("org/threeten/bp/Duration", DoNotGenerateAcw=true)]
	public sealed class Duration : global::Java.Lang.Object, global::Java.IO.ISerializable {
		/// <summary>
		/// Keyed to the JNI class name; class_ref and both threshold overrides read their values
		/// from it.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("org/threeten/bp/Duration", typeof (Duration));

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
		/// GetObject calls this to wrap an existing Java reference; transfer says whether the
		/// wrapper takes ownership of that reference.
		/// </summary>
		internal Duration (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
