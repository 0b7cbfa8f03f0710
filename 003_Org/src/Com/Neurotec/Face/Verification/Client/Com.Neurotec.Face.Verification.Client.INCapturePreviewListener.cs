/*
 * Gives managed code a Java listener interface with one callback, capturePreview, which receives a
 * capture preview event object and returns nothing; a managed class implementing it can be passed
 * to Java code that expects this listener.
 */
using Java.Interop;
using Android.Runtime;

namespace Com.Neurotec.Face.Verification.Client {
	/// <summary>
	/// The third string names the invoker type the runtime uses to wrap Java objects that implement
	/// this interface.
	/// </summary>
	[global::Android.Runtime.Register ("com/neurotec/face/verification/client/NCapturePreviewListener", "", "Com.Neurotec.Face.Verification.Client.INCapturePreviewListenerInvoker")]
	public interface INCapturePreviewListener : global::Java.Util.IEventListener {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.neurotec.face.verification.client']/interface[@name='NCapturePreviewListener']/method[@name='capturePreview' and count(parameter)=1 and parameter[1][@type='com.neurotec.face.verification.client.NCapturePreviewEvent']]"
		[Register ("capturePreview", "(Lcom/neurotec/face/verification/client/NCapturePreviewEvent;)V", "GetCapturePreview_Lcom_neurotec_face_verification_client_NCapturePreviewEvent_Handler:Com.Neurotec.Face.Verification.Client.INCapturePreviewListenerInvoker, DralaFen")]
		void CapturePreview (global::Com.Neurotec.Face.Verification.Client.NCapturePreviewEvent p0);

	}
}
