/*
 * Reads the Java static field NULL, a Pointer, on each get and returns its managed wrapper;
 * nothing is cached.
 */
using Android.Runtime;

namespace Com.Sun.Jna {
    public partial class Pointer {
        [Register ("NULL")]
        public static global::Com.Sun.Jna.Pointer Null {
            get { return global::Java.Lang.Object.GetObject<global::Com.Sun.Jna.Pointer> (_members.StaticFields.GetObjectValue ("NULL.Lcom/sun/jna/Pointer;").Handle, JniHandleOwnership.TransferLocalRef); }
        }
    }
}
