/*
 * Exposes a Java enum with six registered constants to C# as a sealed proxy type. The constant
 * properties read Java static fields, Value asks an instance for its integer code, and Get,
 * ValueOf and Values call Java static methods. All of them go through the shared _members table,
 * which binds the managed type to the Java class and caches the JNI lookups. This type has no
 * integer-to-set lookup.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Java.Lang;
using Com.Neurotec.Face.Verification.Client.Internal;

namespace Com.Neurotec.Face.Verification.Client
{
	/// <summary>
	/// Sealed, with an internal constructor, so every instance is a wrapper around a Java object
	/// that Java itself supplies.
	/// </summary>
	[global::Android.Runtime.Register ("com/neurotec/face/verification/client/NLivenessMode", DoNotGenerateAcw=true)]
	public sealed class NLivenessMode : global::Java.Lang.Enum, global::Com.Neurotec.Face.Verification.Client.Internal.INEnum {
		
		/// <summary>
		/// Each read of a constant property does a JNI static field read and a peer lookup. Code
		/// that checks modes in a tight loop can keep the returned object rather than reading the
		/// property again.
		/// </summary>
		[global::Android.Runtime.Register ("ACTIVE")]
		public static global::Com.Neurotec.Face.Verification.Client.NLivenessMode Active {
			get {
				// The local reference from the field read goes to GetObject with TransferLocalRef,
				// which releases it once the managed peer is found or created.
				return global::Java.Lang.Object.GetObject<global::Com.Neurotec.Face.Verification.Client.NLivenessMode> (_members.StaticFields.GetObjectValue ("ACTIVE.Lcom/neurotec/face/verification/client/NLivenessMode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		
		[global::Android.Runtime.Register ("CUSTOM")]
		public static global::Com.Neurotec.Face.Verification.Client.NLivenessMode Custom {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Neurotec.Face.Verification.Client.NLivenessMode> (_members.StaticFields.GetObjectValue ("CUSTOM.Lcom/neurotec/face/verification/client/NLivenessMode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		
		[global::Android.Runtime.Register ("NONE")]
		public static global::Com.Neurotec.Face.Verification.Client.NLivenessMode None {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Neurotec.Face.Verification.Client.NLivenessMode> (_members.StaticFields.GetObjectValue ("NONE.Lcom/neurotec/face/verification/client/NLivenessMode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		
		[global::Android.Runtime.Register ("PASSIVE")]
		public static global::Com.Neurotec.Face.Verification.Client.NLivenessMode Passive {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Neurotec.Face.Verification.Client.NLivenessMode> (_members.StaticFields.GetObjectValue ("PASSIVE.Lcom/neurotec/face/verification/client/NLivenessMode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		
		[global::Android.Runtime.Register ("PASSIVE_AND_ACTIVE")]
		public static global::Com.Neurotec.Face.Verification.Client.NLivenessMode PassiveAndActive {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Neurotec.Face.Verification.Client.NLivenessMode> (_members.StaticFields.GetObjectValue ("PASSIVE_AND_ACTIVE.Lcom/neurotec/face/verification/client/NLivenessMode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		
		[global::Android.Runtime.Register ("SIMPLE")]
		public static global::Com.Neurotec.Face.Verification.Client.NLivenessMode Simple {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Neurotec.Face.Verification.Client.NLivenessMode> (_members.StaticFields.GetObjectValue ("SIMPLE.Lcom/neurotec/face/verification/client/NLivenessMode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The binding table for this type. Its JNI class name must match the one in the Register
		/// attribute on the class, or member lookups resolve against the wrong class or fail.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/neurotec/face/verification/client/NLivenessMode", typeof (NLivenessMode));

		/// <summary>
		/// Exposes the Java class handle held by _members. Callers borrow this handle and must not
		/// delete it.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Lets the inherited Java.Lang.Object members resolve calls against this enum's Java
		/// class.
		/// </summary>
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
		/// Wraps an existing Java reference. The transfer argument decides whether this wrapper
		/// takes over that reference or leaves it with the caller.
		/// </summary>
		internal NLivenessMode (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
		
		/// <summary>
		/// Returns the Java-side integer code for this constant; Get takes the same kind of integer
		/// and goes the other way.
		/// </summary>
		public unsafe int Value {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.neurotec.face.verification.client']/enum-type[@name='NLivenessMode']/method[@name='getValue' and count(parameter)=0]"
			[Register ("getValue", "()I", "GetGetValueHandler")]
			get {
				const string __id = "getValue.()I";
			
				// Dispatched on the object's runtime Java class, so a constant-specific getValue
				// on the Java side is the one that runs.
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
				return __rm;
			}
		}
		
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.neurotec.face.verification.client']/enum-type[@name='NLivenessMode']/method[@name='get' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("get", "(I)Lcom/neurotec/face/verification/client/NLivenessMode;", "")]
		public static unsafe global::Com.Neurotec.Face.Verification.Client.NLivenessMode Get (int value)
		{
			// The method key is the name plus the JNI signature. The return-type part must match
			// the Java method exactly, or the lookup throws at runtime.
			const string __id = "get.(I)Lcom/neurotec/face/verification/client/NLivenessMode;";
		
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The int is packed into the stack buffer and handed straight to the static call.
			__args [0] = new JniArgumentValue (value);			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Neurotec.Face.Verification.Client.NLivenessMode> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
		
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.neurotec.face.verification.client']/enum-type[@name='NLivenessMode']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/neurotec/face/verification/client/NLivenessMode;", "")]
		public static unsafe global::Com.Neurotec.Face.Verification.Client.NLivenessMode ValueOf (string name)
		{
			// Looks up a constant by its exact, case-sensitive Java name, such as
			// "PASSIVE_AND_ACTIVE" for the PassiveAndActive property.
			const string __id = "valueOf.(Ljava/lang/String;)Lcom/neurotec/face/verification/client/NLivenessMode;";
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Neurotec.Face.Verification.Client.NLivenessMode> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Frees the temporary Java string whether valueOf returned or threw.
				JNIEnv.DeleteLocalRef (native_name);
			}
		}
		
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.neurotec.face.verification.client']/enum-type[@name='NLivenessMode']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/neurotec/face/verification/client/NLivenessMode;", "")]
		public static unsafe global::Com.Neurotec.Face.Verification.Client.NLivenessMode[] Values ()
		{
			// Calls the Java values() method and copies the result, so each caller gets its own
			// array.
			const string __id = "values.()[Lcom/neurotec/face/verification/client/NLivenessMode;";
		
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			// Each Java element becomes one slot in the managed array and is wrapped through the
			// same peer lookup the constant properties use.
			return (global::Com.Neurotec.Face.Verification.Client.NLivenessMode[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Neurotec.Face.Verification.Client.NLivenessMode));
		}
		
	}
}
