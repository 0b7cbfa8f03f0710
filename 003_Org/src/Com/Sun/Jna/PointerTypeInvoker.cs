/*
 * Concrete subclass that lets a Java PointerType object be wrapped even though PointerType itself
 * is abstract; it only swaps in its own JNI member table.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Sun.Jna {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.sun.jna']/class[@name='PointerType']"
	[global::Android.Runtime.Register ("com/sun/jna/PointerType", DoNotGenerateAcw=true)]
	internal class PointerTypeInvoker : global::Com.Sun.Jna.PointerType {

		public PointerTypeInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		/// <summary>
		/// new hides the base table, so lookups resolve against this type.
		/// </summary>
		internal new static readonly JniPeerMembers _members = new JniPeerMembers ("com/sun/jna/PointerType", typeof (PointerTypeInvoker));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

	}

}
