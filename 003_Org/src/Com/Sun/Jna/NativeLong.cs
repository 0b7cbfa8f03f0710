/*
 * Exposes the Java class com/sun/jna/NativeLong, which extends the IntegerType binding, to managed
 * code. Each public constructor creates the Java object through JNI in three steps: start creation
 * to get a local reference, adopt it with SetHandle, then run the Java constructor with the same
 * arguments. Size reads a static Java field.
 */
using System;

using Android.Runtime;
using Com.Sun.Jna;
using Java.Lang;
using Object = Java.Lang.Object;

namespace Com.Sun.Jna
{
	[global::Android.Runtime.Register ("com/sun/jna/NativeLong", DoNotGenerateAcw=true)]
	public class NativeLong : global::Com.Sun.Jna.IntegerType
	{
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/sun/jna/NativeLong", typeof (NativeLong));

		/// <summary>
		/// Read from the Java static field SIZE through JNI on every access. Nothing is cached on
		/// the managed side.
		/// </summary>
		[global::Android.Runtime.Register ("SIZE")]
		public static int Size {
			get {
				const string __id = "SIZE.I";
				return _members.StaticFields.GetInt32Value (__id);
			}
		}

		internal static global::System.IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object. transfer says whether this wrapper takes ownership of the
		/// reference.
		/// </summary>
		protected NativeLong (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe NativeLong ()
			: base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";

			// The base was given a zero handle. A non-zero Handle means the Java object already
			// exists and this managed peer is being attached to it, so creating another object
			// would duplicate it.
			if (((global::Java.Lang.Object) this).Handle != global::System.IntPtr.Zero)
				return;

			// StartCreateInstance uses the runtime type, so a managed subclass is matched to its
			// own Java class. SetHandle must run before FinishCreateInstance, which invokes the
			// constructor on that handle.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		[global::Android.Runtime.Register (".ctor", "(J)V", "")]
		public unsafe NativeLong (long value)
			: base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(J)V";

			if (((global::Java.Lang.Object) this).Handle != global::System.IntPtr.Zero)
				return;

			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			// The long is passed as a Java long, matching the J in "(J)V".
			__args [0] = new global::Java.Interop.JniArgumentValue (value);
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
			SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
		}

		[global::Android.Runtime.Register (".ctor", "(JZ)V", "")]
		public unsafe NativeLong (long value, bool unsigned)
			: base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(JZ)V";

			if (((global::Java.Lang.Object) this).Handle != global::System.IntPtr.Zero)
				return;

			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
			__args [0] = new global::Java.Interop.JniArgumentValue (value);
			// The second slot is a Java boolean, matching the Z in "(JZ)V". The order value then
			// unsigned must follow that signature.
			__args [1] = new global::Java.Interop.JniArgumentValue (unsigned);
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
			SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
		}
	}
}
