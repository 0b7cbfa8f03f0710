/*
 * Exposes a Java authentication interface with one method, applyToParams, which takes a list of
 * pairs and a string-to-string map and returns nothing; the Java List and Map parameters appear
 * here as IList and IDictionary.
 */
using System;
using Java.Interop;
using Android.Runtime;
// Metadata.xml XPath interface reference: path="/api/package[@name='com.neurotec.face.verification.server.rest.auth']/interface[@name='Authentication']"
namespace Com.Neurotec.Face.Verification.Server.Rest.Auth {

	/// <summary>
	/// Objects that arrive from Java as this interface are called through the invoker type named in
	/// the third string; managed implementations are reached through the handler named on the
	/// method.
	/// </summary>
	[global::Android.Runtime.Register ("com/neurotec/face/verification/server/rest/auth/Authentication", "", "Com.Neurotec.Face.Verification.Server.Rest.Auth.IAuthenticationInvoker")]
	public interface IAuthentication : global::Android.Runtime.IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.neurotec.face.verification.server.rest.auth']/interface[@name='Authentication']/method[@name='applyToParams' and count(parameter)=2 and parameter[1][@type='java.util.List&lt;com.neurotec.face.verification.server.rest.auth.Pair&gt;'] and parameter[2][@type='java.util.Map&lt;java.lang.String, java.lang.String&gt;']]"
		[Register ("applyToParams", "(Ljava/util/List;Ljava/util/Map;)V", "GetApplyToParams_Ljava_util_List_Ljava_util_Map_Handler:Com.Neurotec.Face.Verification.Server.Rest.Auth.IAuthenticationInvoker, DralaFen")]
		void ApplyToParams (global::System.Collections.Generic.IList<global::Com.Neurotec.Face.Verification.Server.Rest.Pair> p0, global::System.Collections.Generic.IDictionary<string, string> p1);

	}
}
