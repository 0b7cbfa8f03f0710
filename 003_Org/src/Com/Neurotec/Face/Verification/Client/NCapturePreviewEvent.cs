/*
 * Wraps a Java EventObject that carries one capture preview, so a listener receives the preview as
 * the event's payload. The public constructor creates the Java event from a managed
 * NCapturePreview, and CapturePreview reads it back through the Java getter. The internal
 * constructor wraps events that already exist on the Java side. The class is sealed and has no
 * managed callbacks, so every call runs the Java code.
 */
using System;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.OS;
using Java.Interop;

namespace Com.Neurotec.Face.Verification.Client {
	[global::Android.Runtime.Register ("com/neurotec/face/verification/client/NCapturePreviewEvent", DoNotGenerateAcw=true)]
	public sealed class NCapturePreviewEvent : global::Java.Util.EventObject {

		/// <summary>
		/// JNI class handle for the event type, resolved through _members from the class name.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Supplies the per-type member table so base-class calls find this type's cached method
		/// IDs.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Keyed by the Java class name; the constructor and getter signatures below are looked up
		/// in it.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members =
			new global::Android.Runtime.XAPeerMembers ("com/neurotec/face/verification/client/NCapturePreviewEvent", typeof (NCapturePreviewEvent));
		/// <summary>
		/// Threshold class and type still drive dispatch choices, although the sealed class means
		/// the runtime type always equals ThresholdType.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Internal, so only the runtime and this assembly can wrap an existing Java event handle.
		/// </summary>
		internal NCapturePreviewEvent (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.neurotec.face.verification.client']/class[@name='NCapturePreviewEvent']/constructor[@name='NCapturePreviewEvent' and count(parameter)=1 and parameter[1][@type='com.neurotec.face.verification.client.NCapturePreview']]"
		[Register (".ctor", "(Lcom/neurotec/face/verification/client/NCapturePreview;)V", "")]
		public unsafe NCapturePreviewEvent (global::Com.Neurotec.Face.Verification.Client.NCapturePreview eventInfo)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// An existing handle means the Java side already built the object; making a second one
			// would orphan it.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null preview is passed as a Java null; whether the Java EventObject
				// constructor accepts that is decided on the Java side, where EventObject rejects
				// a null source.
				__args [0] = new JniArgumentValue ((eventInfo == null) ? IntPtr.Zero : ((global::Java.Lang.Object) eventInfo).Handle);
				// Start and Finish bracket creation so that SetHandle can attach the new reference
				// before the Java constructor completes.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/neurotec/face/verification/client/NCapturePreview;)V", GetType (), __args);
				// The wrapper takes over the local reference from creation, so it is kept after
				// this method returns.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Completes construction with the same argument array, which must stay valid until
				// here; it lives on this method's stack, so it does.
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/neurotec/face/verification/client/NCapturePreview;)V", this, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.neurotec.face.verification.client']/class[@name='NCapturePreviewEvent']/method[@name='getCapturePreview' and count(parameter)=0]"
		public unsafe global::Com.Neurotec.Face.Verification.Client.NCapturePreview CapturePreview {
			// Named getCapturePreview, so it reads what the Java class keeps for the preview, not
			// the raw EventObject source field.
			[Register ("getCapturePreview", "()Lcom/neurotec/face/verification/client/NCapturePreview;", "GetGetCapturePreviewHandler")]
			get {
				const string __id = "getCapturePreview.()Lcom/neurotec/face/verification/client/NCapturePreview;";
				// Abstract-style invocation always dispatches virtually on the Java object, which
				// for a sealed wrapper reaches the Java class's own method.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// Gives back a wrapper for the preview held by the Java event, or null if it holds
				// none.
				return global::Java.Lang.Object.GetObject<global::Com.Neurotec.Face.Verification.Client.NCapturePreview> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

	}
}
