/*
 * Builds the Java object behind a new Pointer from a long peer value through the one-long
 * constructor, (J)V, unless a handle is already attached.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Sun.Jna {
	public partial class Pointer {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sun.jna']/class[@name='Pointer']/constructor[@name='Pointer' and count(parameter)=1 and parameter[1][@type='long']]"
		[global::Android.Runtime.Register (".ctor", "(J)V", "")]
		public unsafe Pointer (long peer)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early when a Java object is already bound, so no second one is created.
			if (Handle != IntPtr.Zero)
				return;

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (peer);
			var __r = _members.InstanceMethods.StartCreateInstance ("(J)V", GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(J)V", this, __args);
		}
	}
}
