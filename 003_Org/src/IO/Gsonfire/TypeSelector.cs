/*
 * Wraps a Java object that must be an io.gsonfire.TypeSelector in a managed peer. The constructor
 * checks the handle before the base class takes it. It then holds the object's runtime class as a
 * global reference, which ThresholdClass returns and Dispose releases.
 */
using System;
using Android.Runtime;

namespace IO.Gsonfire {
	// Metadata.xml XPath interface reference: path="/api/package[@name='io.gsonfire']/interface[@name='TypeSelector']"
	[Register ("io/gsonfire/TypeSelector", DoNotGenerateAcw=true)]
	internal class ITypeSelectorInvoker : Java.Lang.Object, ITypeSelector {

		nint class_ref;

		static nint java_class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override Java.Interop.JniPeerMembers JniPeerMembers {
			get {return _members;}
		}

		protected override nint ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public static new ITypeSelector? GetObject (nint handle, JniHandleOwnership transfer)
		{
			return Java.Lang.Object.GetObject<ITypeSelector> (handle, transfer);
		}

		static nint Validate (nint handle)
		{
			// This runs inside the constructor's base call, so a handle of the wrong Java type
			// throws InvalidCastException before any peer is built.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "io.gsonfire.TypeSelector"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			// Zeroing after the delete means a second Dispose call skips the release.
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public ITypeSelectorInvoker (nint handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass yields a local reference that is valid only in the current JNI frame,
			// so a global copy is kept and the local one is freed at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (((Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		internal static readonly Java.Interop.JniPeerMembers _members =  new Java.Interop.JniPeerMembers ("io/gsonfire/TypeSelector", typeof (ITypeSelectorInvoker));

	}
}
