/*
 * Exposes a Java enum class to C# as a sealed proxy type, so managed code can read its constants
 * and call its static and instance methods over JNI. Every member goes through the shared static
 * _members table, which binds this type to the Java class and caches field and method lookups. The
 * constant properties read a Java static field on each access and return the managed peer for that
 * object. Value asks the Java object for its integer, while Get, GetSet, ValueOf and Values call
 * Java static methods and convert their results.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Java.Lang;
using Com.Neurotec.Face.Verification.Client.Internal;
using Java.Util;

namespace Com.Neurotec.Face.Verification.Client
{
	/// <summary>
	/// The Register attribute ties this type to the Java class by its JNI name. DoNotGenerateAcw
	/// stops a Java callable wrapper from being produced, since the Java class already exists.
	/// </summary>
	[global::Android.Runtime.Register ("com/neurotec/face/verification/client/NLivenessAction", DoNotGenerateAcw=true)]
	public sealed class NLivenessAction : global::Java.Lang.Enum, global::Com.Neurotec.Face.Verification.Client.Internal.INEnum {
		
		/// <summary>
		/// Each constant property passes a "FIELD.Lsignature;" key to GetObjectValue. A typo in
		/// either the name or the type part makes the static field lookup fail at runtime, not at
		/// compile time.
		/// </summary>
		[global::Android.Runtime.Register ("BLINK")]
		public static global::Com.Neurotec.Face.Verification.Client.NLivenessAction Blink {
			get {
				// The field read yields a new JNI local reference, and TransferLocalRef lets
				// GetObject take and release it. If a managed peer already exists for that Java
				// constant, GetObject returns it instead of building a new wrapper.
				return global::Java.Lang.Object.GetObject<global::Com.Neurotec.Face.Verification.Client.NLivenessAction> (_members.StaticFields.GetObjectValue ("BLINK.Lcom/neurotec/face/verification/client/NLivenessAction;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		
		[global::Android.Runtime.Register ("KEEP_ROTATING_YAW")]
		public static global::Com.Neurotec.Face.Verification.Client.NLivenessAction KeepRotatingYaw {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Neurotec.Face.Verification.Client.NLivenessAction> (_members.StaticFields.GetObjectValue ("KEEP_ROTATING_YAW.Lcom/neurotec/face/verification/client/NLivenessAction;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		
		[global::Android.Runtime.Register ("KEEP_STILL")]
		public static global::Com.Neurotec.Face.Verification.Client.NLivenessAction KeepStill {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Neurotec.Face.Verification.Client.NLivenessAction> (_members.StaticFields.GetObjectValue ("KEEP_STILL.Lcom/neurotec/face/verification/client/NLivenessAction;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		
		[global::Android.Runtime.Register ("ROTATE_YAW")]
		public static global::Com.Neurotec.Face.Verification.Client.NLivenessAction RotateYaw {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Neurotec.Face.Verification.Client.NLivenessAction> (_members.StaticFields.GetObjectValue ("ROTATE_YAW.Lcom/neurotec/face/verification/client/NLivenessAction;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		
		[global::Android.Runtime.Register ("TURN_DOWN")]
		public static global::Com.Neurotec.Face.Verification.Client.NLivenessAction TurnDown {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Neurotec.Face.Verification.Client.NLivenessAction> (_members.StaticFields.GetObjectValue ("TURN_DOWN.Lcom/neurotec/face/verification/client/NLivenessAction;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		
		[global::Android.Runtime.Register ("TURN_LEFT")]
		public static global::Com.Neurotec.Face.Verification.Client.NLivenessAction TurnLeft {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Neurotec.Face.Verification.Client.NLivenessAction> (_members.StaticFields.GetObjectValue ("TURN_LEFT.Lcom/neurotec/face/verification/client/NLivenessAction;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		
		[global::Android.Runtime.Register ("TURN_RIGHT")]
		public static global::Com.Neurotec.Face.Verification.Client.NLivenessAction TurnRight {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Neurotec.Face.Verification.Client.NLivenessAction> (_members.StaticFields.GetObjectValue ("TURN_RIGHT.Lcom/neurotec/face/verification/client/NLivenessAction;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		
		[global::Android.Runtime.Register ("TURN_TO_CENTER")]
		public static global::Com.Neurotec.Face.Verification.Client.NLivenessAction TurnToCenter {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Neurotec.Face.Verification.Client.NLivenessAction> (_members.StaticFields.GetObjectValue ("TURN_TO_CENTER.Lcom/neurotec/face/verification/client/NLivenessAction;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		
		[global::Android.Runtime.Register ("TURN_UP")]
		public static global::Com.Neurotec.Face.Verification.Client.NLivenessAction TurnUp {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Neurotec.Face.Verification.Client.NLivenessAction> (_members.StaticFields.GetObjectValue ("TURN_UP.Lcom/neurotec/face/verification/client/NLivenessAction;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// This per-type JNI binding holds the Java class reference and caches the field and method
		/// IDs found by the string keys below. Every member depends on it, so its JNI class name
		/// must match the Java class exactly.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/neurotec/face/verification/client/NLivenessAction", typeof (NLivenessAction));

		/// <summary>
		/// Gives other code in the assembly the raw JNI handle of the Java class; the handle is
		/// borrowed from _members.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returning this type's own _members makes inherited Java.Lang.Object operations look up
		/// members on this Java class, not on the base enum class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the Java.Lang.Object base which Java class and
		/// managed type this binding belongs to.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// GetObject uses this activation constructor to wrap an existing Java object. Because it
		/// is internal, outside code can get instances only through the static members here.
		/// </summary>
		internal NLivenessAction (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
		
		/// <summary>
		/// Reads the integer code that the Java object reports for itself through getValue.
		/// </summary>
		public unsafe int Value {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.neurotec.face.verification.client']/enum-type[@name='NLivenessAction']/method[@name='getValue' and count(parameter)=0]"
			[Register ("getValue", "()I", "GetGetValueHandler")]
			get {
				const string __id = "getValue.()I";
			
				// InvokeAbstractInt32Method dispatches through the object's runtime Java class
				// instead of a fixed implementation, so a constant with its own getValue body is
				// honoured.
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
				return __rm;
			}
		}
		
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.neurotec.face.verification.client']/enum-type[@name='NLivenessAction']/method[@name='get' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("get", "(I)Lcom/neurotec/face/verification/client/NLivenessAction;", "")]
		public static unsafe global::Com.Neurotec.Face.Verification.Client.NLivenessAction Get (int value)
		{
			// Maps an integer to a constant through the Java static get method. A null Java result
			// comes back as null, because GetObject maps a zero handle to null.
			const string __id = "get.(I)Lcom/neurotec/face/verification/client/NLivenessAction;";
		
			// This one-slot argument buffer lives on the stack only for this call, which is all
			// InvokeObjectMethod needs.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (value);			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Neurotec.Face.Verification.Client.NLivenessAction> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
		
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.neurotec.face.verification.client']/enum-type[@name='NLivenessAction']/method[@name='getSet' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("getSet", "(I)Ljava/util/EnumSet;", "")]
		public static unsafe global::Java.Util.EnumSet GetSet (int value)
		{
			// Returns whatever java.util.EnumSet the Java side builds for the integer, wrapped as
			// a Java.Util.EnumSet proxy. Its elements come back as Java objects, not as typed
			// NLivenessAction values.
			const string __id = "getSet.(I)Ljava/util/EnumSet;";
		
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The integer is passed through unchanged; no range check is made on the managed side.
			__args [0] = new JniArgumentValue (value);			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			return global::Java.Lang.Object.GetObject<global::Java.Util.EnumSet> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
		
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.neurotec.face.verification.client']/enum-type[@name='NLivenessAction']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/neurotec/face/verification/client/NLivenessAction;", "")]
		public static unsafe global::Com.Neurotec.Face.Verification.Client.NLivenessAction ValueOf (string name)
		{
			// Resolves a constant by its Java name, which must match exactly and is
			// case-sensitive. For example, "BLINK" (as registered on the Blink property) works,
			// but the C# name "Blink" does not.
			const string __id = "valueOf.(Ljava/lang/String;)Lcom/neurotec/face/verification/client/NLivenessAction;";
			// NewString creates a Java string local reference that has to be freed by hand, which
			// is why the try/finally follows.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// If no constant has that name, the standard Java valueOf throws, and the error
				// reaches the caller as a managed exception.
				return global::Java.Lang.Object.GetObject<global::Com.Neurotec.Face.Verification.Client.NLivenessAction> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Runs on both the return path and the throw path, so the temporary Java string
				// never stays in the JNI local reference table.
				JNIEnv.DeleteLocalRef (native_name);
			}
		}
		
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.neurotec.face.verification.client']/enum-type[@name='NLivenessAction']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/neurotec/face/verification/client/NLivenessAction;", "")]
		public static unsafe global::Com.Neurotec.Face.Verification.Client.NLivenessAction[] Values ()
		{
			// Each call gets a fresh array from Java values() and copies it into a new managed
			// array. Changing the returned array has no effect on later calls.
			const string __id = "values.()[Lcom/neurotec/face/verification/client/NLivenessAction;";
		
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			// GetArray takes ownership of the array's local reference and wraps each element as a
			// managed peer, in Java declaration order.
			return (global::Com.Neurotec.Face.Verification.Client.NLivenessAction[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Neurotec.Face.Verification.Client.NLivenessAction));
		}
		
	}
}
