/*
 * Wraps the Java ZoneRulesException class so managed code can create one as a .NET exception
 * deriving from DateTimeException. Both public constructors follow the same path. Each turns the
 * message into a Java string and packs the arguments. It then creates the Java object through the
 * cached peer members and binds its handle to this object. Last, it frees the temporary string
 * reference.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Org.Threeten.BP.Zone;

// Metadata.xml XPath class reference: path="/api/package[@name='org.threeten.bp.zone']/class[@name='ZoneRulesException']"
[global::Android.Runtime.Register ("org/threeten/bp/zone/ZoneRulesException", DoNotGenerateAcw = true)]
public class ZoneRulesException : global::Org.Threeten.BP.DateTimeException {

	/// <summary>
	/// Hides the base class_ref so that ThresholdClass reports this Java class, not
	/// DateTimeException's.
	/// </summary>
	internal static new IntPtr class_ref {
		get {
			return _members.JniPeerType.PeerReference.Handle;
		}
	}

	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		get { return _members; }
	}

	protected override IntPtr ThresholdClass {
		get { return class_ref; }
	}

	protected override global::System.Type ThresholdType {
		get { return _members.ManagedPeerType; }
	}

	/// <summary>
	/// Wraps an existing Java object without running a Java constructor. The transfer value says
	/// whether this peer takes ownership of the reference.
	/// </summary>
	protected ZoneRulesException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

	internal static readonly JniPeerMembers _members = new XAPeerMembers ("org/threeten/bp/zone/ZoneRulesException", typeof (ZoneRulesException));

	// Metadata.xml XPath constructor reference: path="/api/package[@name='org.threeten.bp.zone']/class[@name='ZoneRulesException']/constructor[@name='ZoneRulesException' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
	[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;)V", "")]
	public unsafe ZoneRulesException (string? message) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		// A handle that is already attached means the Java object exists, so the constructor skips
		// creating a second one.
		if (Handle != IntPtr.Zero)
			return;

		IntPtr native_message = JNIEnv.NewString (message);
		try {
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_message);

			// Start, SetHandle and Finish must run in this order, because Finish completes
			// construction on this, which must already hold the new handle.
			var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;)V", GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;)V", this, __args);
		} finally {
			// The Java string is needed only for the constructor call, so its local reference is
			// freed even if creation throws.
			JNIEnv.DeleteLocalRef (native_message);
		}
	}

	// Metadata.xml XPath constructor reference: path="/api/package[@name='org.threeten.bp.zone']/class[@name='ZoneRulesException']/constructor[@name='ZoneRulesException' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.Throwable']]"
	[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;Ljava/lang/Throwable;)V", "")]
	public unsafe ZoneRulesException (string? message, global::Java.Lang.Throwable? cause) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		if (Handle != IntPtr.Zero)
			return;

		IntPtr native_message = JNIEnv.NewString (message);
		try {
			var __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (native_message);
			// A null cause is sent as a Java null reference.
			__args [1] = new JniArgumentValue ((cause == null) ? IntPtr.Zero : ((global::Java.Lang.Throwable) cause).Handle);

			var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/lang/Throwable;)V", GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/lang/Throwable;)V", this, __args);
		} finally {
			JNIEnv.DeleteLocalRef (native_message);
		}
	}
}
