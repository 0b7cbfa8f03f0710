/*
 * Wraps the Java abstract class org/threeten/bp/chrono/ChronoPeriod as a managed abstract class
 * with no members of its own. Its _members table supplies the class handle and managed type to
 * class_ref, JniPeerMembers and the threshold properties.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Threeten.BP.Chrono {

	/// <summary>
	/// Binds the abstract Java base of date-based amounts in any calendar system.
	/// </summary>
	// Metadata.xml XPath class reference: path="/api/package[@name='org.threeten.bp.chrono']/class[@name='ChronoPeriod']"
	[global::Android.Runtime.Register ("org/threeten/bp/chrono/ChronoPeriod", DoNotGenerateAcw=true)]
	public abstract class ChronoPeriod : global::Java.Lang.Object {
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("org/threeten/bp/chrono/ChronoPeriod", typeof (ChronoPeriod));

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
		/// it is given.
		/// </summary>
		protected ChronoPeriod (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
