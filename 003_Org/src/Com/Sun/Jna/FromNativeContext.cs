/*
 * Managed peer for the Java class com/sun/jna/FromNativeContext, exposing its target type. Reading
 * TargetType calls getTargetType through JNI. Java calls back into the managed getter through the
 * cached n_GetTargetType delegate.
 */
using System;
using Android.Runtime;

namespace Com.Sun.Jna {
    [Register("com/sun/jna/FromNativeContext", DoNotGenerateAcw=true)]
    public class FromNativeContext : Java.Lang.Object {
        public virtual unsafe Java.Lang.Class TargetType {
            [Register("getTargetType", "()Ljava/lang/Class;", "GetGetTargetTypeHandler")]
            get {
                const string __id = "getTargetType.()Ljava/lang/Class;";

                // The getter takes no arguments, so the argument pointer is null; GetObject then
                // takes ownership of the returned local reference.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                return GetObject<Java.Lang.Class> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        static Delegate cb_getTargetType;
        static Delegate GetGetTargetTypeHandler ()
        {
            if (cb_getTargetType == null)
                cb_getTargetType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTargetType);
            return cb_getTargetType;
        }

        /// <summary>
        /// Borrows the caller's handle for this and returns a fresh local reference that Java takes
        /// over.
        /// </summary>
        static IntPtr n_GetTargetType (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Sun.Jna.FromNativeContext __this = global::Java.Lang.Object.GetObject<global::Com.Sun.Jna.FromNativeContext> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.TargetType);
        }

        internal static new readonly Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/sun/jna/FromNativeContext", typeof (FromNativeContext));

        internal static IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        public override unsafe Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        protected override unsafe global::System.IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override unsafe global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Instances are made only by wrapping an existing Java reference, with transfer saying who
        /// owns it.
        /// </summary>
        protected FromNativeContext (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }
    }
}
