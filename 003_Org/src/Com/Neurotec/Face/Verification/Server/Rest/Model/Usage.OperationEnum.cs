/*
 * Lets C# code use the Java enum of usage operations through JNI. Each member looks up or calls
 * the matching Java field or method through the shared _members table, then wraps the returned
 * Java reference as a managed object. The two static properties read the Java enum constants again
 * on every access. FromValue, ValueOf and Values call Java static methods. FromValue and ValueOf
 * first copy the C# string into a Java string and release that local reference after the call
 * returns or throws.
 */
using Android.Runtime;
using System;
using Com.Neurotec.Face.Verification.Server.Rest.Model;
namespace Com.Neurotec.Face.Verification.Server.Rest.Model {
	public partial class Usage {
		[Register ("com/neurotec/face/verification/server/rest/model/Usage$OperationEnum", DoNotGenerateAcw = true)]
		public sealed partial class OperationEnum : Java.Lang.Enum {
			/// <summary>
			/// Binds this wrapper to the Java class named here. Every field read and method call in
			/// this class resolves its JNI member IDs through this one table.
			/// </summary>
			internal static new readonly Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/neurotec/face/verification/server/rest/model/Usage$OperationEnum", typeof (OperationEnum));

			[Register ("CREATE_TEMPLATE")]
			public static Usage.OperationEnum CreateTemplate {
				get {
					// The key is the Java field name and its type signature joined by a dot. The
					// field is fetched again on each get, and TransferLocalRef hands the local
					// reference to the returned wrapper.
					Java.Interop.JniObjectReference value = _members.StaticFields.GetObjectValue ("CREATE_TEMPLATE.Lcom/neurotec/face/verification/server/rest/model/Usage$OperationEnum;");
					return Java.Lang.Object.GetObject<Usage.OperationEnum> (value.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[Register ("LIVENESS_CHECK")]
			public static Usage.OperationEnum LivenessCheck {
				get {
					Java.Interop.JniObjectReference value = _members.StaticFields.GetObjectValue ("LIVENESS_CHECK.Lcom/neurotec/face/verification/server/rest/model/Usage$OperationEnum;");
					return Java.Lang.Object.GetObject<Usage.OperationEnum> (value.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			internal static new IntPtr class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			public override Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// This constructor is internal, so C# callers outside the assembly cannot create new
			/// constants and only get wrappers around existing Java ones.
			/// </summary>
			internal OperationEnum (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			public unsafe string Value {
				[Register ("getValue", "()Ljava/lang/String;", "GetGetValueHandler")]
				get {
					// Calls the Java getValue on this constant and turns the returned Java string
					// into a C# string, freeing that string's local reference.
					Java.Interop.JniObjectReference result = _members.InstanceMethods.InvokeAbstractObjectMethod ("getValue.()Ljava/lang/String;", this, null);
					return JNIEnv.GetString (result.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[Register ("fromValue", "(Ljava/lang/String;)Lcom/neurotec/face/verification/server/rest/model/Usage$OperationEnum;", "")]
			public static unsafe Usage.OperationEnum FromValue (string text)
			{
				IntPtr nativeText = JNIEnv.NewString (text);
				try {
					Java.Interop.JniArgumentValue* args = stackalloc Java.Interop.JniArgumentValue [1];
					args [0] = new Java.Interop.JniArgumentValue (nativeText);
					Java.Interop.JniObjectReference result = _members.StaticMethods.InvokeObjectMethod ("fromValue.(Ljava/lang/String;)Lcom/neurotec/face/verification/server/rest/model/Usage$OperationEnum;", args);
					return Java.Lang.Object.GetObject<Usage.OperationEnum> (result.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Runs even if the Java call throws, so the Java copy of text is always
					// released.
					JNIEnv.DeleteLocalRef (nativeText);
				}
			}

			[Register ("valueOf", "(Ljava/lang/String;)Lcom/neurotec/face/verification/server/rest/model/Usage$OperationEnum;", "")]
			public static unsafe Usage.OperationEnum ValueOf (string name)
			{
				IntPtr nativeName = JNIEnv.NewString (name);
				try {
					Java.Interop.JniArgumentValue* args = stackalloc Java.Interop.JniArgumentValue [1];
					args [0] = new Java.Interop.JniArgumentValue (nativeName);
					Java.Interop.JniObjectReference result = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/neurotec/face/verification/server/rest/model/Usage$OperationEnum;", args);
					return Java.Lang.Object.GetObject<Usage.OperationEnum> (result.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (nativeName);
				}
			}

			[Register ("values", "()[Lcom/neurotec/face/verification/server/rest/model/Usage$OperationEnum;", "")]
			public static unsafe Usage.OperationEnum[] Values ()
			{
				Java.Interop.JniObjectReference result = _members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/neurotec/face/verification/server/rest/model/Usage$OperationEnum;", null);
				// Converts the Java array into a managed array whose elements are wrapped as
				// OperationEnum objects.
				return (Usage.OperationEnum[]) JNIEnv.GetArray (result.Handle, JniHandleOwnership.TransferLocalRef, typeof (Usage.OperationEnum));
			}
		}
	}
}
