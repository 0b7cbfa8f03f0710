/*
 * Wraps the Java ZonedDateTime class for managed code, binding only the peer plumbing: the member
 * table, the class handle and the threshold values that report this class's own Java and managed
 * types.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Threeten.BP {

	/// <summary>
	/// Binds the Java date-time with a time zone; LocalDateTime.AtZone returns one as a
	/// ChronoZonedDateTime.
	/// </summary>
	// Metadata.xml XPath class reference: path="/api/package[@name='org.threeten.bp']/class[@name='ZonedDateTime']"
	[global::Android.Runtime.Register ("org/threeten/bp/ZonedDateTime", DoNotGenerateAcw=true)]
	public sealed class ZonedDateTime : global::Org.Threeten.BP.Chrono.ChronoZonedDateTime, global::Java.IO.ISerializable {
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("org/threeten/bp/ZonedDateTime", typeof (ZonedDateTime));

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
		/// Internal, and the class is sealed, so instances come only from the runtime wrapping an
		/// existing Java object, never from app code or a subclass.
		/// </summary>
		internal ZonedDateTime (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
