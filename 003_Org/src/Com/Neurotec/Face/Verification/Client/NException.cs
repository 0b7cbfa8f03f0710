/*
 * Wraps a Java runtime exception that carries an integer error code next to its message. A managed
 * caller can build one from a message and code; instances thrown from Java arrive through the
 * handle constructor. ErrorCode reads the code through the Java getter, and a managed subclass can
 * override it, with Java reaching that override through the registered callback handler. The
 * message string is turned into a temporary Java string that is released once the Java object
 * exists.
 */
using System;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.OS;
using Java.Interop;

namespace Com.Neurotec.Face.Verification.Client {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.neurotec.face.verification.client']/class[@name='NException']"
	[global::Android.Runtime.Register ("com/neurotec/face/verification/client/NException", DoNotGenerateAcw=true)]
	public class NException : global::Java.Lang.RuntimeException {

		/// <summary>
		/// JNI handle of the exception class, resolved from the name given to _members.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returns the shared member table so base-class calls use this type's cached IDs.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Member table for the exception class; the constructor signature (String, int) and
		/// getErrorCode are looked up in it by name.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members =
			new global::Android.Runtime.XAPeerMembers ("com/neurotec/face/verification/client/NException", typeof (NException));
		/// <summary>
		/// Together with ThresholdType, decides whether ErrorCode calls Java directly or through
		/// virtual dispatch.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// A managed subclass has a runtime type other than this one, which sends ErrorCode through
		/// virtual dispatch.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The runtime uses this to wrap an exception object thrown from Java before handing it to
		/// managed code.
		/// </summary>
		protected NException (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.neurotec.face.verification.client']/class[@name='NException']/constructor[@name='NException' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int']]"
		[Register (".ctor", "(Ljava/lang/String;I)V", "")]
		public unsafe NException (string message, int errorCode)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a Java object is already attached, as when Java constructs the
			// object itself.
			if (Handle != IntPtr.Zero)
				return;

			// Makes a Java string from the managed message as a local reference; it must be freed
			// by hand, which the finally block does.
			var native_message = JNIEnv.NewString (message);
			try {
				// Two slots, one for each constructor parameter, in the order of the signature.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_message);
				// The int goes over unchanged, so any value from int.MinValue to int.MaxValue
				// reaches Java as it is.
				__args [1] = new JniArgumentValue (errorCode);
				// Creates the Java exception for the actual runtime type, so a managed subclass
				// gets a matching Java peer.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;I)V", GetType (), __args);
				// Takes over the creation reference before the Java constructor runs in
				// FinishCreateInstance.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;I)V", this, __args);
			} finally {
				// Runs even if construction throws, so the temporary string reference is freed in
				// every case; the Java exception keeps its own reference to the message.
				JNIEnv.DeleteLocalRef (native_message);
			}
		}

		/// <summary>
		/// Cached delegate for Java calls to getErrorCode, built on first request.
		/// </summary>
		static Delegate cb_getErrorCode;
#pragma warning disable 0169
		/// <summary>
		/// Named in ErrorCode's Register attribute; called by the runtime when a managed subclass
		/// overrides ErrorCode so Java can call it.
		/// </summary>
		static Delegate GetGetErrorCodeHandler ()
		{
			if (cb_getErrorCode == null)
				cb_getErrorCode = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetErrorCode);
			return cb_getErrorCode;
		}

		/// <summary>
		/// Java enters here on getErrorCode: the handle is mapped to its managed peer and the
		/// property is read, so a managed override gives the result.
		/// </summary>
		static int n_GetErrorCode (IntPtr jnienv, IntPtr native__this)
		{
			// The caller keeps ownership of native__this, hence DoNotTransfer.
			global::Com.Neurotec.Face.Verification.Client.NException __this = global::Java.Lang.Object.GetObject<global::Com.Neurotec.Face.Verification.Client.NException> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// An int needs no reference handling and is returned to Java as is.
			return __this.ErrorCode;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.neurotec.face.verification.client']/class[@name='NException']/method[@name='getErrorCode' and count(parameter)=0]"
		public virtual unsafe int ErrorCode {
			// Signature ()I: no arguments, Java int result.
			[Register ("getErrorCode", "()I", "GetGetErrorCodeHandler")]
			get {
				const string __id = "getErrorCode.()I";
				// Dispatch depends on ThresholdType, so an override in a managed subclass is not
				// re-entered through Java.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
		}

	}
}
