/*
 * Wraps the Java class com/sun/jna/DefaultTypeMapper as a managed peer, so managed code can
 * register and look up converters on a Java object it holds by JNI handle. Each public method
 * packs its arguments into a stack-allocated JNI argument array and forwards the call through the
 * shared _members table, using the Java method's name and signature. Calls from Java come in the
 * other way. The Register attributes name a handler getter, which builds and caches a delegate to
 * a static n_ method; that method finds the managed peer and calls the virtual method, so managed
 * overrides run. No converter state is kept on the managed side.
 */
using System;
using Android.Runtime;

namespace Com.Sun.Jna {
    [Register("com/sun/jna/DefaultTypeMapper", DoNotGenerateAcw=true)]
    public class DefaultTypeMapper : Java.Lang.Object, ITypeMapper {
        [Register(".ctor", "()V", "")]
        public unsafe DefaultTypeMapper() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer) {
            if (Handle != IntPtr.Zero)
                return;
            // StartCreateInstance builds the Java object through the no-argument constructor for
            // the runtime type. SetHandle then takes ownership of the returned local reference.
            // FinishCreateInstance comes last because it needs the handle already bound to this
            // peer.
            Java.Interop.JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
        }

        [Register("addFromNativeConverter", "(Ljava/lang/Class;Lcom/sun/jna/FromNativeConverter;)V", "GetAddFromNativeConverter_Ljava_lang_Class_Lcom_sun_jna_FromNativeConverter_Handler")]
        public virtual unsafe void AddFromNativeConverter(Java.Lang.Class cls, IFromNativeConverter converter)
        {
                // A null argument becomes a zero handle, which Java receives as null; what that
                // does is decided on the Java side.
                Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [2];
                __args [0] = new Java.Interop.JniArgumentValue ((cls == null) ? IntPtr.Zero : ((Java.Lang.Object) cls).Handle);
                __args [1] = new Java.Interop.JniArgumentValue ((converter == null) ? IntPtr.Zero : ((Java.Lang.Object)converter).Handle);
            // Looks up the Java method in _members by name and JNI signature, then calls it on
            // this object's Java handle.
            _members.InstanceMethods.InvokeVirtualVoidMethod ("addFromNativeConverter.(Ljava/lang/Class;Lcom/sun/jna/FromNativeConverter;)V", this, __args);
        }

        /// <summary>
        /// Holds the delegate for the Java-to-managed callback; the getter below builds it on the
        /// first request and reuses it afterwards.
        /// </summary>
        private static Delegate cb_addFromNativeConverter_Ljava_lang_Class_Lcom_sun_jna_FromNativeConverter_;
        private static Delegate GetAddFromNativeConverter_Ljava_lang_Class_Lcom_sun_jna_FromNativeConverter_Handler ()
        {
            if (cb_addFromNativeConverter_Ljava_lang_Class_Lcom_sun_jna_FromNativeConverter_ == null)
                cb_addFromNativeConverter_Ljava_lang_Class_Lcom_sun_jna_FromNativeConverter_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_AddFromNativeConverter_Ljava_lang_Class_Lcom_sun_jna_FromNativeConverter_);
            return cb_addFromNativeConverter_Ljava_lang_Class_Lcom_sun_jna_FromNativeConverter_;
        }

        /// <summary>
        /// Runs when Java calls addFromNativeConverter on an object whose peer is managed. The
        /// handles are only borrowed for the duration of the call, hence DoNotTransfer. The call
        /// goes through the virtual method so that a managed override runs.
        /// </summary>
        private static void n_AddFromNativeConverter_Ljava_lang_Class_Lcom_sun_jna_FromNativeConverter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_cls, IntPtr native_converter)
        {
            var __this = GetObject<Com.Sun.Jna.DefaultTypeMapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var cls = GetObject<Java.Lang.Class> (native_cls, JniHandleOwnership.DoNotTransfer);
            var converter = GetObject<IFromNativeConverter> (native_converter, JniHandleOwnership.DoNotTransfer);
            __this.AddFromNativeConverter (cls, converter);
        }

        /// <summary>
        /// Uses the same marshaling and callback pattern as AddFromNativeConverter, but for
        /// converters in the to-native direction.
        /// </summary>
        [Register("addToNativeConverter", "(Ljava/lang/Class;Lcom/sun/jna/ToNativeConverter;)V", "GetAddToNativeConverter_Ljava_lang_Class_Lcom_sun_jna_ToNativeConverter_Handler")]
        public virtual unsafe void AddToNativeConverter(Java.Lang.Class cls, IToNativeConverter converter)
        {
                Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [2];
                __args [0] = new Java.Interop.JniArgumentValue ((cls == null) ? IntPtr.Zero : ((Java.Lang.Object) cls).Handle);
                __args [1] = new Java.Interop.JniArgumentValue ((converter == null) ? IntPtr.Zero : ((Java.Lang.Object)converter).Handle);
            _members.InstanceMethods.InvokeVirtualVoidMethod ("addToNativeConverter.(Ljava/lang/Class;Lcom/sun/jna/ToNativeConverter;)V", this, __args);
        }

        private static Delegate cb_addToNativeConverter_Ljava_lang_Class_Lcom_sun_jna_ToNativeConverter_;
        private static Delegate GetAddToNativeConverter_Ljava_lang_Class_Lcom_sun_jna_ToNativeConverter_Handler ()
        {
            if (cb_addToNativeConverter_Ljava_lang_Class_Lcom_sun_jna_ToNativeConverter_ == null)
                cb_addToNativeConverter_Ljava_lang_Class_Lcom_sun_jna_ToNativeConverter_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_AddToNativeConverter_Ljava_lang_Class_Lcom_sun_jna_ToNativeConverter_);
            return cb_addToNativeConverter_Ljava_lang_Class_Lcom_sun_jna_ToNativeConverter_;
        }

        private static void n_AddToNativeConverter_Ljava_lang_Class_Lcom_sun_jna_ToNativeConverter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_cls, IntPtr native_converter)
        {
            var __this = GetObject<Com.Sun.Jna.DefaultTypeMapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var cls = GetObject<Java.Lang.Class> (native_cls, JniHandleOwnership.DoNotTransfer);
            var converter = GetObject<IToNativeConverter> (native_converter, JniHandleOwnership.DoNotTransfer);
            __this.AddToNativeConverter (cls, converter);
        }

        /// <summary>
        /// Uses the same pattern again, with a converter that the Java signature types as
        /// TypeConverter.
        /// </summary>
        [Register("addTypeConverter", "(Ljava/lang/Class;Lcom/sun/jna/TypeConverter;)V", "GetAddTypeConverter_Ljava_lang_Class_Lcom_sun_jna_TypeConverter_Handler")]
        public virtual unsafe void AddTypeConverter(Java.Lang.Class cls, ITypeConverter converter)
        {
                Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [2];
                __args [0] = new Java.Interop.JniArgumentValue ((cls == null) ? IntPtr.Zero : ((Java.Lang.Object) cls).Handle);
                __args [1] = new Java.Interop.JniArgumentValue ((converter == null) ? IntPtr.Zero : ((Java.Lang.Object)converter).Handle);
            _members.InstanceMethods.InvokeVirtualVoidMethod ("addTypeConverter.(Ljava/lang/Class;Lcom/sun/jna/TypeConverter;)V", this, __args);
        }

        private static Delegate cb_addTypeConverter_Ljava_lang_Class_Lcom_sun_jna_TypeConverter_;
        private static Delegate GetAddTypeConverter_Ljava_lang_Class_Lcom_sun_jna_TypeConverter_Handler ()
        {
            if (cb_addTypeConverter_Ljava_lang_Class_Lcom_sun_jna_TypeConverter_ == null)
                cb_addTypeConverter_Ljava_lang_Class_Lcom_sun_jna_TypeConverter_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_AddTypeConverter_Ljava_lang_Class_Lcom_sun_jna_TypeConverter_);
            return cb_addTypeConverter_Ljava_lang_Class_Lcom_sun_jna_TypeConverter_;
        }

        private static void n_AddTypeConverter_Ljava_lang_Class_Lcom_sun_jna_TypeConverter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_cls, IntPtr native_converter)
        {
            var __this = GetObject<Com.Sun.Jna.DefaultTypeMapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var cls = GetObject<Java.Lang.Class> (native_cls, JniHandleOwnership.DoNotTransfer);
            var converter = GetObject<ITypeConverter> (native_converter, JniHandleOwnership.DoNotTransfer);
            __this.AddTypeConverter (cls, converter);
        }

        [Register("getFromNativeConverter", "(Ljava/lang/Class;)Lcom/sun/jna/FromNativeConverter;", "GetGetFromNativeConverter_Ljava_lang_Class_Handler")]
        public virtual unsafe IFromNativeConverter GetFromNativeConverter(Java.Lang.Class javaType)
        {
                Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [1];
                __args [0] = new Java.Interop.JniArgumentValue ((javaType == null) ? IntPtr.Zero : ((Java.Lang.Object) javaType).Handle);
            // The Java method returns an object reference. GetObject receives that local reference
            // with TransferLocalRef, so the returned wrapper owns it and nothing is left to
            // release here.
            var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getFromNativeConverter.(Ljava/lang/Class;)Lcom/sun/jna/FromNativeConverter;", this, __args);
            return GetObject<IFromNativeConverter> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        private static Delegate cb_getFromNativeConverter_Ljava_lang_Class_;
        private static Delegate GetGetFromNativeConverter_Ljava_lang_Class_Handler ()
        {
            if (cb_getFromNativeConverter_Ljava_lang_Class_ == null)
                cb_getFromNativeConverter_Ljava_lang_Class_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetFromNativeConverter_Ljava_lang_Class_);
            return cb_getFromNativeConverter_Ljava_lang_Class_;
        }

        private static IntPtr n_GetFromNativeConverter_Ljava_lang_Class_ (IntPtr jnienv, IntPtr native__this, IntPtr native_javaType)
        {
            var __this = GetObject<Com.Sun.Jna.DefaultTypeMapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var javaType = GetObject<Java.Lang.Class> (native_javaType, JniHandleOwnership.DoNotTransfer);
            // Turns the managed result into a new local JNI reference, which Java takes over as
            // the return value.
            return JNIEnv.ToLocalJniHandle (__this.GetFromNativeConverter (javaType));
        }

        /// <summary>
        /// Mirrors GetFromNativeConverter for the to-native direction, with the same reference
        /// ownership on the return value.
        /// </summary>
        [Register("getToNativeConverter", "(Ljava/lang/Class;)Lcom/sun/jna/ToNativeConverter;", "GetGetToNativeConverter_Ljava_lang_Class_Handler")]
        public virtual unsafe IToNativeConverter GetToNativeConverter(Java.Lang.Class javaType)
        {
                Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [1];
                __args [0] = new Java.Interop.JniArgumentValue ((javaType == null) ? IntPtr.Zero : ((Java.Lang.Object) javaType).Handle);
            var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getToNativeConverter.(Ljava/lang/Class;)Lcom/sun/jna/ToNativeConverter;", this, __args);
            return GetObject<IToNativeConverter> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        private static Delegate cb_getToNativeConverter_Ljava_lang_Class_;
        private static Delegate GetGetToNativeConverter_Ljava_lang_Class_Handler ()
        {
            if (cb_getToNativeConverter_Ljava_lang_Class_ == null)
                cb_getToNativeConverter_Ljava_lang_Class_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetToNativeConverter_Ljava_lang_Class_);
            return cb_getToNativeConverter_Ljava_lang_Class_;
        }

        private static IntPtr n_GetToNativeConverter_Ljava_lang_Class_ (IntPtr jnienv, IntPtr native__this, IntPtr native_javaType)
        {
            var __this = GetObject<Com.Sun.Jna.DefaultTypeMapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var javaType = GetObject<Java.Lang.Class> (native_javaType, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.GetToNativeConverter (javaType));
        }

        /// <summary>
        /// Member table shared by every instance and keyed by the JNI class name; every call above
        /// resolves its method through it using the name-and-signature strings.
        /// </summary>
        internal static new readonly Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/sun/jna/DefaultTypeMapper", typeof (DefaultTypeMapper));

        /// <summary>
        /// Exposes the JNI class handle that _members holds for com/sun/jna/DefaultTypeMapper.
        /// </summary>
        internal static IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        public override unsafe Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        /// <summary>
        /// ThresholdClass and ThresholdType give the base Java.Lang.Object this class's Java class
        /// handle and managed type.
        /// </summary>
        protected override unsafe global::System.IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override unsafe global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps an existing Java reference instead of creating a new Java object; transfer states
        /// whether this peer takes ownership of that reference.
        /// </summary>
        protected DefaultTypeMapper (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

    }
}
