/*
 * Wraps the Java class com/sun/jna/StringArray, a Memory subclass that also implements
 * Function.IPostCallRead, so managed code can build it from string arrays and call its read
 * method. Every public constructor copies the managed array into a new Java array, creates the
 * Java object with it, and then, in a finally block, copies the Java array back into the managed
 * one and deletes the local reference. Read dispatches to Java through the shared _members table,
 * and n_Read routes Java calls back to managed overrides.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Sun.Jna {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.sun.jna']/class[@name='StringArray']"
	[global::Android.Runtime.Register ("com/sun/jna/StringArray", DoNotGenerateAcw=true)]
	public class StringArray : global::Com.Sun.Jna.Memory, global::Com.Sun.Jna.Function.IPostCallRead {

		/// <summary>
		/// Per-type JNI lookup table; all constructors and Read use it.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/sun/jna/StringArray", typeof (StringArray));

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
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
		/// Wraps an existing Java StringArray without creating one.
		/// </summary>
		protected StringArray (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static Delegate cb_read;
#pragma warning disable 0169
		/// <summary>
		/// Built once on first request; the Register attribute on Read names this getter as its
		/// callback source.
		/// </summary>
		static Delegate GetReadHandler ()
		{
			if (cb_read == null)
				cb_read = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Read);
			return cb_read;
		}

		static void n_Read (IntPtr jnienv, IntPtr native__this)
		{
			// The receiver handle is borrowed from Java, and then the virtual Read is called so
			// any managed override runs.
			global::Com.Sun.Jna.StringArray __this = global::Java.Lang.Object.GetObject<global::Com.Sun.Jna.StringArray> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Read ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sun.jna']/class[@name='StringArray']/constructor[@name='StringArray' and count(parameter)=1 and parameter[1][@type='com.sun.jna.WString[]']]"
		[Register (".ctor", "([Lcom/sun/jna/WString;)V", "")]
		public unsafe StringArray (global::Com.Sun.Jna.WString[] strings)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// An already bound handle means the Java object exists, so the rest of the constructor
			// is skipped.
			if (Handle != IntPtr.Zero)
				return;

			// The Java array is made before the try, so the finally block can always copy it back
			// and delete it.
			IntPtr native_strings = JNIEnv.NewArray (strings);

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_strings);
				const string __id = "([Lcom/sun/jna/WString;)V";
				// The object is created and its local reference taken over before
				// FinishCreateInstance runs with this peer.
				SetHandle (
						_members.InstanceMethods.StartCreateInstance (__id, GetType (), __args).Handle,
						JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Skipped when strings is null; otherwise Java's elements are copied back into the
				// caller's array and the local reference is deleted, even if construction threw.
				if (strings != null) {
					JNIEnv.CopyArray (native_strings, strings);
					JNIEnv.DeleteLocalRef (native_strings);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sun.jna']/class[@name='StringArray']/constructor[@name='StringArray' and count(parameter)=1 and parameter[1][@type='java.lang.String[]']]"
		[Register (".ctor", "([Ljava/lang/String;)V", "")]
		public unsafe StringArray (string[] strings)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// Same flow as the WString overload, using the ([Ljava/lang/String;)V constructor.
			IntPtr native_strings = JNIEnv.NewArray (strings);

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_strings);
				const string __id = "([Ljava/lang/String;)V";
				SetHandle (
						_members.InstanceMethods.StartCreateInstance (__id, GetType (), __args).Handle,
						JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				if (strings != null) {
					JNIEnv.CopyArray (native_strings, strings);
					JNIEnv.DeleteLocalRef (native_strings);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sun.jna']/class[@name='StringArray']/constructor[@name='StringArray' and count(parameter)=2 and parameter[1][@type='java.lang.String[]'] and parameter[2][@type='boolean']]"
		[Register (".ctor", "([Ljava/lang/String;Z)V", "")]
		public unsafe StringArray (string[] strings, bool wide)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_strings = JNIEnv.NewArray (strings);

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_strings);
				// The bool fills the Z slot of the signature as a JNI boolean, with no reference
				// to release.
				__args [1] = new JniArgumentValue (wide);
				const string __id = "([Ljava/lang/String;Z)V";
				SetHandle (
						_members.InstanceMethods.StartCreateInstance (__id, GetType (), __args).Handle,
						JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				if (strings != null) {
					JNIEnv.CopyArray (native_strings, strings);
					JNIEnv.DeleteLocalRef (native_strings);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sun.jna']/class[@name='StringArray']/constructor[@name='StringArray' and count(parameter)=2 and parameter[1][@type='java.lang.String[]'] and parameter[2][@type='java.lang.String']]"
		[Register (".ctor", "([Ljava/lang/String;Ljava/lang/String;)V", "")]
		public unsafe StringArray (string[] strings, string encoding)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_strings = JNIEnv.NewArray (strings);
			// The encoding becomes a Java string that is released in the finally block below.
			IntPtr native_encoding = JNIEnv.NewString (encoding);

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_strings);
				__args [1] = new JniArgumentValue (native_encoding);
				const string __id = "([Ljava/lang/String;Ljava/lang/String;)V";
				SetHandle (
						_members.InstanceMethods.StartCreateInstance (__id, GetType (), __args).Handle,
						JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				if (strings != null) {
					JNIEnv.CopyArray (native_strings, strings);
					JNIEnv.DeleteLocalRef (native_strings);
				}
				// Deleted whether or not strings was null, unlike the array reference, which is
				// deleted only when strings was non-null.
				JNIEnv.DeleteLocalRef (native_encoding);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sun.jna']/class[@name='StringArray']/method[@name='read' and count(parameter)=0]"
		[Register ("read", "()V", "GetReadHandler")]
		public virtual unsafe void Read ()
		{
			const string __id = "read.()V";
			try {
				// Invoked virtually with no arguments, so a Java override of read runs.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}
	}
}
