/*
 * Exposes the Java TypeConverter interface, joining the from-native and to-native converter
 * contracts into one managed interface.
 */
using Android.Runtime;

namespace Com.Sun.Jna {
    [global::Android.Runtime.Register("com/sun/jna/TypeConverter", "", "Com.Sun.Jna.ITypeConverterInvoker")]
    public interface ITypeConverter : global::Com.Sun.Jna.IFromNativeConverter, global::Com.Sun.Jna.IToNativeConverter {
        global::Java.Lang.Class NativeType();
    }
}
