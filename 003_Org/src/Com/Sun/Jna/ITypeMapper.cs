/*
 * Exposes the Java TypeMapper interface, which returns a from-native or a to-native converter for
 * a given Java Class.
 */
using Android.Runtime;

namespace Com.Sun.Jna {
    [global::Android.Runtime.Register("com/sun/jna/TypeMapper", "", "Com.Sun.Jna.ITypeMapperInvoker")]
    public interface ITypeMapper : global::Android.Runtime.IJavaObject {

        /// <summary>
        /// Both lookups use the same key, a Java Class, and each returns its own converter
        /// interface.
        /// </summary>
        [global::Android.Runtime.Register("getFromNativeConverter", "(Ljava/lang/Class;)Lcom/sun/jna/FromNativeConverter;", "GetGetFromNativeConverter_Ljava_lang_Class_Handler:Com.Sun.Jna.ITypeMapperInvoker, DralaFen")]
        global::Com.Sun.Jna.IFromNativeConverter GetFromNativeConverter (global::Java.Lang.Class p0);

        [global::Android.Runtime.Register("getToNativeConverter", "(Ljava/lang/Class;)Lcom/sun/jna/ToNativeConverter;", "GetGetToNativeConverter_Ljava_lang_Class_Handler:Com.Sun.Jna.ITypeMapperInvoker, DralaFen")]
        global::Com.Sun.Jna.IToNativeConverter GetToNativeConverter (global::Java.Lang.Class p0);

    }
}
