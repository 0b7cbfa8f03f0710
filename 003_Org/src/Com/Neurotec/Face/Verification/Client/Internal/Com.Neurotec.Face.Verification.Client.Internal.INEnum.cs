/*
 * Maps a Java interface whose only method, getValue, returns an int, shown here as the read-only
 * Value property.
 */
using Java.Interop;
using Android.Runtime;

namespace Com.Neurotec.Face.Verification.Client.Internal {
	[global::Android.Runtime.Register ("com/neurotec/face/verification/client/internal/NEnum", "", "Com.Neurotec.Face.Verification.Client.Internal.INEnumInvoker")]
	public interface INEnum {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.neurotec.face.verification.client.internal']/interface[@name='NEnum']/method[@name='getValue' and count(parameter)=0]"
		int Value {
			// getValue takes no arguments and returns a JNI int (I), a 32-bit value.
			[Register ("getValue", "()I", "GetGetValueHandler:Com.Neurotec.Face.Verification.Client.Internal.INEnumInvoker, DralaFen")]
			get;
		}

	}
}
