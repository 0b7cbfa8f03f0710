/*
 * Wraps a Java Period object for managed code. It binds no Java method of its own and inherits
 * whatever ChronoPeriod exposes.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Threeten.BP {

	/// <summary>
	/// Binds the Java date-based amount (years, months, days) that LocalDate.Until returns.
	/// </summary>
	// Metadata.xml XPath class reference: path="/api/package[@name='org.threeten.bp']/class[@name='Period']"
	[global::Android.Runtime.Register ("org/threeten/bp/Period", DoNotGenerateAcw=true)]
	public sealed class Period : global::Org.Threeten.BP.Chrono.ChronoPeriod, global::Java.IO.ISerializable {
		/// <summary>
		/// JniPeerMembers returns this instance, so the runtime sees Period's own Java class rather
		/// than ChronoPeriod's.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("org/threeten/bp/Period", typeof (Period));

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
		/// Instances come from wrapping a reference that Java already produced; transfer decides
		/// whether the wrapper owns that reference.
		/// </summary>
		internal Period (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
