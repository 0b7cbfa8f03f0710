/*
 * Wraps the Java abstract class org/threeten/bp/chrono/ChronoZonedDateTime as a managed abstract
 * class with no members of its own. The class handle and managed type it reports all come from its
 * single _members table.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Threeten.BP.Chrono {

	/// <summary>
	/// Binds the abstract Java base of zoned date-times in any calendar system.
	/// </summary>
	// Metadata.xml XPath class reference: path="/api/package[@name='org.threeten.bp.chrono']/class[@name='ChronoZonedDateTime']"
	[global::Android.Runtime.Register ("org/threeten/bp/chrono/ChronoZonedDateTime", DoNotGenerateAcw=true)]
	public abstract class ChronoZonedDateTime : global::Java.Lang.Object {
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("org/threeten/bp/chrono/ChronoZonedDateTime", typeof (ChronoZonedDateTime));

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
		/// Wraps an existing Java object; transfer says whether this wrapper owns the JNI reference
		/// it is given or leaves it with the caller.
		/// </summary>
		protected ChronoZonedDateTime (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
