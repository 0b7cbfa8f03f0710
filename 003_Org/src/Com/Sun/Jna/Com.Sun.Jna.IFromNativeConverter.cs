/*
 * Exposes a Java converter interface: fromNative turns a Java object, given a context object, into
 * another Java object, and nativeType reports a Java Class.
 */
using System;
using Java.Interop;
using Android.Runtime;

namespace Com.Sun.Jna {

	/// <summary>
	/// Both methods return a plain Java.Lang.Object or Java.Lang.Class, so callers cast or inspect
	/// the result themselves; a Java exception raised during a call surfaces as a managed
	/// exception.
	/// </summary>
	[global::Android.Runtime.Register ("com/sun/jna/FromNativeConverter", "", "Com.Sun.Jna.IFromNativeConverterInvoker")]
	public interface IFromNativeConverter : global::Android.Runtime.IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sun.jna']/interface[@name='FromNativeConverter']/method[@name='fromNative' and count(parameter)=2 and parameter[1][@type='java.lang.Object'] and parameter[2][@type='com.sun.jna.FromNativeContext']]"
		[Register ("fromNative", "(Ljava/lang/Object;Lcom/sun/jna/FromNativeContext;)Ljava/lang/Object;", "GetFromNative_Ljava_lang_Object_Lcom_sun_jna_FromNativeContext_Handler:Com.Sun.Jna.IFromNativeConverterInvoker, DralaFen")]
		global::Java.Lang.Object FromNative (global::Java.Lang.Object p0, global::Com.Sun.Jna.FromNativeContext p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sun.jna']/interface[@name='FromNativeConverter']/method[@name='nativeType' and count(parameter)=0]"
		[Register ("nativeType", "()Ljava/lang/Class;", "GetNativeTypeHandler:Com.Sun.Jna.IFromNativeConverterInvoker, DralaFen")]
		global::Java.Lang.Class NativeType ();

	}
}
