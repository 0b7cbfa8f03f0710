using System;
using Java.Interop;
using Android.Runtime;
// Metadata.xml XPath interface reference: path="/api/package[@name='com.neurotec.face.verification.server.rest']/interface[@name='ApiCallback']"
namespace Com.Neurotec.Face.Verification.Server.Rest {

	/// <summary>
	/// Generic in T on the Java side; since type erasure removes T, OnSuccess receives it as a
	/// plain Java object to be cast by the implementer.
	/// </summary>
	[global::Android.Runtime.Register ("com/neurotec/face/verification/server/rest/ApiCallback", "", "Com.Neurotec.Face.Verification.Server.Rest.IApiCallbackInvoker")]
	[global::Java.Interop.JavaTypeParameters(new string [] {"T"})]
	public interface IApiCallback : global::Android.Runtime.IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.neurotec.face.verification.server.rest']/interface[@name='ApiCallback']/method[@name='onDownloadProgress' and count(parameter)=3 and parameter[1][@type='long'] and parameter[2][@type='long'] and parameter[3][@type='boolean']]"
		[Register ("onDownloadProgress", "(JJZ)V", "GetOnDownloadProgress_JJZHandler:Com.Neurotec.Face.Verification.Server.Rest.IApiCallbackInvoker, DralaFen")]
		void OnDownloadProgress (long p0, long p1, bool p2);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.neurotec.face.verification.server.rest']/interface[@name='ApiCallback']/method[@name='onFailure' and count(parameter)=3 and parameter[1][@type='com.neurotec.face.verification.server.rest.ApiException'] and parameter[2][@type='int'] and parameter[3][@type='java.util.Map&lt;java.lang.String, java.util.List&lt;java.lang.String&gt;&gt;']]"
		[Register ("onFailure", "(Lcom/neurotec/face/verification/server/rest/ApiException;ILjava/util/Map;)V", "GetOnFailure_Lcom_neurotec_face_verification_server_rest_ApiException_ILjava_util_Map_Handler:Com.Neurotec.Face.Verification.Server.Rest.IApiCallbackInvoker, DralaFen")]
		void OnFailure (global::Com.Neurotec.Face.Verification.Server.Rest.ApiException p0, int p1, global::System.Collections.Generic.IDictionary<string, global::System.Collections.Generic.IList<string>> p2);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.neurotec.face.verification.server.rest']/interface[@name='ApiCallback']/method[@name='onSuccess' and count(parameter)=3 and parameter[1][@type='T'] and parameter[2][@type='int'] and parameter[3][@type='java.util.Map&lt;java.lang.String, java.util.List&lt;java.lang.String&gt;&gt;']]"
		[Register ("onSuccess", "(Ljava/lang/Object;ILjava/util/Map;)V", "GetOnSuccess_Ljava_lang_Object_ILjava_util_Map_Handler:Com.Neurotec.Face.Verification.Server.Rest.IApiCallbackInvoker, DralaFen")]
		void OnSuccess (global::Java.Lang.Object p0, int p1, global::System.Collections.Generic.IDictionary<string, global::System.Collections.Generic.IList<string>> p2);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.neurotec.face.verification.server.rest']/interface[@name='ApiCallback']/method[@name='onUploadProgress' and count(parameter)=3 and parameter[1][@type='long'] and parameter[2][@type='long'] and parameter[3][@type='boolean']]"
		[Register ("onUploadProgress", "(JJZ)V", "GetOnUploadProgress_JJZHandler:Com.Neurotec.Face.Verification.Server.Rest.IApiCallbackInvoker, DralaFen")]
		void OnUploadProgress (long p0, long p1, bool p2);

	}
}
