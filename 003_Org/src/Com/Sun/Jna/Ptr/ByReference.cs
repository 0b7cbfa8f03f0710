/*
 * Wraps the Java abstract class com/sun/jna/ptr/ByReference as a managed abstract subclass of
 * PointerType. One static _members table gives class_ref, JniPeerMembers, ThresholdClass and
 * ThresholdType the Java class handle and the managed type. Instances are only built around a Java
 * reference that already exists.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Sun.Jna.Ptr {

	/// <summary>
	/// Binds the abstract Java base of the by-reference argument types (NativeLongByReference,
	/// PointerByReference, ShortByReference).
	/// </summary>
	// Metadata.xml XPath class reference: path="/api/package[@name='com.sun.jna.ptr']/class[@name='ByReference']"
	[global::Android.Runtime.Register ("com/sun/jna/ptr/ByReference", DoNotGenerateAcw=true)]
	public abstract class ByReference : global::Com.Sun.Jna.PointerType {
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/sun/jna/ptr/ByReference", typeof (ByReference));

		/// <summary>
		/// new hides the class_ref inherited from PointerType, so this handle names the ByReference
		/// class and not its base.
		/// </summary>
		internal static new IntPtr class_ref {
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

		protected ByReference (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
