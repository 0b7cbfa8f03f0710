/*
 * Exposes a Java enum with nine registered status constants to C# as a sealed proxy type. Each
 * constant property reads its Java static field on demand and returns the matching managed peer.
 * Value reads an instance's integer code, and Get, ValueOf and Values call the Java static methods
 * for integer lookup, name lookup and listing. All of these share one static _members table that
 * ties the managed type to the Java class and caches lookups.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Java.Lang;
using Com.Neurotec.Face.Verification.Client.Internal;

namespace Com.Neurotec.Face.Verification.Client
{
	/// <summary>
	/// The JNI name in this Register attribute and the one passed to _members must stay identical.
	/// </summary>
	[global::Android.Runtime.Register ("com/neurotec/face/verification/client/NStatus", DoNotGenerateAcw=true)]
	public sealed class NStatus : global::Java.Lang.Enum, global::Com.Neurotec.Face.Verification.Client.Internal.INEnum {
		
		/// <summary>
		/// The properties follow alphabetical order of their Java names. Each one reads its own
		/// field on every call; for example, Success reads the field keyed
		/// "SUCCESS.Lcom/neurotec/face/verification/client/NStatus;".
		/// </summary>
		[global::Android.Runtime.Register ("BAD_QUALITY")]
		public static global::Com.Neurotec.Face.Verification.Client.NStatus BadQuality {
			get {
				// TransferLocalRef hands the field's local reference to GetObject, which frees it
				// after finding or creating the peer.
				return global::Java.Lang.Object.GetObject<global::Com.Neurotec.Face.Verification.Client.NStatus> (_members.StaticFields.GetObjectValue ("BAD_QUALITY.Lcom/neurotec/face/verification/client/NStatus;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		
		[global::Android.Runtime.Register ("CAMERA_NOT_FOUND")]
		public static global::Com.Neurotec.Face.Verification.Client.NStatus CameraNotFound {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Neurotec.Face.Verification.Client.NStatus> (_members.StaticFields.GetObjectValue ("CAMERA_NOT_FOUND.Lcom/neurotec/face/verification/client/NStatus;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		
		[global::Android.Runtime.Register ("CANCELED")]
		public static global::Com.Neurotec.Face.Verification.Client.NStatus Canceled {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Neurotec.Face.Verification.Client.NStatus> (_members.StaticFields.GetObjectValue ("CANCELED.Lcom/neurotec/face/verification/client/NStatus;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		
		[global::Android.Runtime.Register ("FACE_NOT_FOUND")]
		public static global::Com.Neurotec.Face.Verification.Client.NStatus FaceNotFound {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Neurotec.Face.Verification.Client.NStatus> (_members.StaticFields.GetObjectValue ("FACE_NOT_FOUND.Lcom/neurotec/face/verification/client/NStatus;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		
		[global::Android.Runtime.Register ("LIVENESS_CHECK_FAILED")]
		public static global::Com.Neurotec.Face.Verification.Client.NStatus LivenessCheckFailed {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Neurotec.Face.Verification.Client.NStatus> (_members.StaticFields.GetObjectValue ("LIVENESS_CHECK_FAILED.Lcom/neurotec/face/verification/client/NStatus;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		
		[global::Android.Runtime.Register ("MATCH_NOT_FOUND")]
		public static global::Com.Neurotec.Face.Verification.Client.NStatus MatchNotFound {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Neurotec.Face.Verification.Client.NStatus> (_members.StaticFields.GetObjectValue ("MATCH_NOT_FOUND.Lcom/neurotec/face/verification/client/NStatus;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		
		/// <summary>
		/// None returns the object stored in the Java NONE field, which is not the same as a null
		/// reference from a failed lookup.
		/// </summary>
		[global::Android.Runtime.Register ("NONE")]
		public static global::Com.Neurotec.Face.Verification.Client.NStatus None {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Neurotec.Face.Verification.Client.NStatus> (_members.StaticFields.GetObjectValue ("NONE.Lcom/neurotec/face/verification/client/NStatus;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		
		[global::Android.Runtime.Register ("SUCCESS")]
		public static global::Com.Neurotec.Face.Verification.Client.NStatus Success {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Neurotec.Face.Verification.Client.NStatus> (_members.StaticFields.GetObjectValue ("SUCCESS.Lcom/neurotec/face/verification/client/NStatus;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		
		[global::Android.Runtime.Register ("TIMEOUT")]
		public static global::Com.Neurotec.Face.Verification.Client.NStatus Timeout {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Neurotec.Face.Verification.Client.NStatus> (_members.StaticFields.GetObjectValue ("TIMEOUT.Lcom/neurotec/face/verification/client/NStatus;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Created once, when the type is first initialized, and shared by every member below for
		/// field and method resolution.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/neurotec/face/verification/client/NStatus", typeof (NStatus));

		/// <summary>
		/// The raw Java class handle from the binding table, which callers borrow.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Points inherited Java.Lang.Object behaviour at this Java class's members.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType report the Java class and managed type of this binding
		/// to the base class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Activation constructor that GetObject uses. Being internal, it keeps the set of
		/// instances limited to wrappers of Java constants.
		/// </summary>
		internal NStatus (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
		
		/// <summary>
		/// Reads the integer code of this status from the Java object on every access; nothing is
		/// cached on the managed side.
		/// </summary>
		public unsafe int Value {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.neurotec.face.verification.client']/enum-type[@name='NStatus']/method[@name='getValue' and count(parameter)=0]"
			[Register ("getValue", "()I", "GetGetValueHandler")]
			get {
				const string __id = "getValue.()I";
			
				// The call dispatches through the object's runtime Java class.
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
				return __rm;
			}
		}
		
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.neurotec.face.verification.client']/enum-type[@name='NStatus']/method[@name='get' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("get", "(I)Lcom/neurotec/face/verification/client/NStatus;", "")]
		public static unsafe global::Com.Neurotec.Face.Verification.Client.NStatus Get (int value)
		{
			// Maps an integer code to a status through the Java static get. A code Java does not
			// recognise gets whatever result the Java method chooses, and a null Java return
			// becomes null here.
			const string __id = "get.(I)Lcom/neurotec/face/verification/client/NStatus;";
		
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The code is passed unchanged in a one-slot stack buffer.
			__args [0] = new JniArgumentValue (value);			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Neurotec.Face.Verification.Client.NStatus> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
		
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.neurotec.face.verification.client']/enum-type[@name='NStatus']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/neurotec/face/verification/client/NStatus;", "")]
		public static unsafe global::Com.Neurotec.Face.Verification.Client.NStatus ValueOf (string name)
		{
			// Looks up a status by its exact Java name; for example, "MATCH_NOT_FOUND" returns the
			// same object as the MatchNotFound property.
			const string __id = "valueOf.(Ljava/lang/String;)Lcom/neurotec/face/verification/client/NStatus;";
			// This Java string is a local reference that the finally block frees.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// A name that matches no constant makes the standard Java valueOf throw, and the
				// caller sees a managed exception.
				return global::Java.Lang.Object.GetObject<global::Com.Neurotec.Face.Verification.Client.NStatus> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Runs on success and on failure, so the JNI local reference for the name is
				// always released.
				JNIEnv.DeleteLocalRef (native_name);
			}
		}
		
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.neurotec.face.verification.client']/enum-type[@name='NStatus']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/neurotec/face/verification/client/NStatus;", "")]
		public static unsafe global::Com.Neurotec.Face.Verification.Client.NStatus[] Values ()
		{
			// Returns a new managed array on each call, copied from the Java values() result.
			const string __id = "values.()[Lcom/neurotec/face/verification/client/NStatus;";
		
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			// GetArray takes the array's local reference and wraps each element in Java
			// declaration order.
			return (global::Com.Neurotec.Face.Verification.Client.NStatus[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Neurotec.Face.Verification.Client.NStatus));
		}
		
	}
}
