/*
 * Wraps the Java class com/sun/jna/ptr/PointerByReference as a .NET peer whose Value property gets
 * and sets a JNA Pointer through JNI calls. Managed code reaches Java through the static _members
 * table, and each __id string picks the method by name and signature. Construction creates the
 * Java object and then attaches its handle to this wrapper. The static delegates and n_ methods
 * carry calls from Java back into Value when a managed subclass overrides it.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Sun.Jna.Ptr
{
    [global::Android.Runtime.Register("com/sun/jna/ptr/PointerByReference", DoNotGenerateAcw = true)]
    public partial class PointerByReference : global::Com.Sun.Jna.Ptr.ByReference
    {

        /// <java-name>
        /// getValue
        /// </java-name>
        public virtual unsafe global::Com.Sun.Jna.Pointer Value
        {
            [global::Android.Runtime.Register("getValue", "()Lcom/sun/jna/Pointer;", "GetGetValueHandler")]
            get
            {
                const string __id = "getValue.()Lcom/sun/jna/Pointer;";
                try
                {

                    // The returned local reference is handed to GetObject (TransferLocalRef),
                    // which wraps it as a managed Pointer and so frees the caller from releasing
                    // it.
                    return global::Java.Lang.Object.GetObject<global::Com.Sun.Jna.Pointer>(_members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
                }
                finally
                {
                }
            }
            // The runtime uses the third argument to find GetSetValue_Lcom_sun_jna_Pointer_Handler
            // when Java must call an overriding setter, so renaming that method breaks the
            // callback.
            [global::Android.Runtime.Register("setValue", "(Lcom/sun/jna/Pointer;)V", "GetSetValue_Lcom_sun_jna_Pointer_Handler")]
            set
            {
                const string __id = "setValue.(Lcom/sun/jna/Pointer;)V";
                try
                {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    // A null Pointer becomes IntPtr.Zero, which is Java null; any other value is
                    // sent as the handle of its Java object.
                    __args[0] = new JniArgumentValue((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object)value).Handle);
                    _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
                }
                finally
                {
                }
            }
        }

        /// <summary>
        /// This single static table ties the Java class name to this managed type, and the
        /// constructors, the property and the threshold members all use it.
        /// </summary>
        internal static readonly JniPeerMembers _members = new XAPeerMembers("com/sun/jna/ptr/PointerByReference", typeof(PointerByReference));

        /// <summary>
        /// The class hierarchy can be quite complicated for some JNI classes. This property allows the binding to provide a more derived native type so the correct methods are registered.
        /// </summary>
        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get
            {
                return _members;
            }
        }

        internal static global::System.IntPtr class_ref
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// ThresholdClass and ThresholdType report this binding's own Java class and managed type
        /// to the base peer, which compares them with the runtime type of the instance making a
        /// call.
        /// </summary>
        protected override IntPtr ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override global::System.Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Binds this wrapper to a Java reference that already exists; no Java constructor runs,
        /// and transfer sets who owns the reference.
        /// </summary>
        protected PointerByReference(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        /// <java-name>
        /// &lt;init&gt;
        /// </java-name>
        [global::Android.Runtime.Register(".ctor", "()V", "")]
        public unsafe PointerByReference() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // If a handle is already set, a Java object exists for this instance, and building
            // another one would leave two Java objects for one wrapper, so the constructor
            // returns.
            if (Handle != IntPtr.Zero)
                return;

            const string __id = "()V";
            try
            {

                // GetType() is used instead of this class's own type so that subclasses get their
                // own Java peer. The handle must be bound by SetHandle before FinishCreateInstance
                // completes construction on this instance.
                var __o = _members.InstanceMethods.StartCreateInstance(__id, ((object)this).GetType(), null);
                SetHandle(__o.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance(__id, this, null);
            }
            finally
            {
            }
        }

        /// <java-name>
        /// &lt;init&gt;
        /// </java-name>
        [global::Android.Runtime.Register(".ctor", "(Lcom/sun/jna/Pointer;)V", "")]
        public unsafe PointerByReference(global::Com.Sun.Jna.Pointer value) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;

            const string __id = "(Lcom/sun/jna/Pointer;)V";
            try
            {
                // The argument array holds one JNI value on the stack and lives only as long as
                // this call; a null Pointer goes in as a zero handle.
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object)value).Handle);
                var __o = _members.InstanceMethods.StartCreateInstance(__id, ((object)this).GetType(), __args);
                SetHandle(__o.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance(__id, this, __args);
            }
            finally
            {
            }
        }


        /// <summary>
        /// The delegate is built lazily on the first request and then reused, so every registration
        /// gets the same object.
        /// </summary>
        static Delegate cb_getValue;
#pragma warning disable 0169
        static Delegate GetGetValueHandler()
        {
            if (cb_getValue == null)
                cb_getValue = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetValue);
            return cb_getValue;
        }

        static IntPtr n_GetValue(IntPtr jnienv, IntPtr native__this)
        {
            // The managed peer is looked up from a borrowed reference (DoNotTransfer), its Value
            // is read (possibly an override), and the result is handed back to Java as a new local
            // reference.
            return JNIEnv.ToLocalJniHandle(global::Java.Lang.Object.GetObject<global::Com.Sun.Jna.Ptr.PointerByReference>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).Value);
        }
#pragma warning restore 0169

        static Delegate cb_setValue_Lcom_sun_jna_Pointer_;
#pragma warning disable 0169
        static Delegate GetSetValue_Lcom_sun_jna_Pointer_Handler()
        {
            if (cb_setValue_Lcom_sun_jna_Pointer_ == null)
                cb_setValue_Lcom_sun_jna_Pointer_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_SetValue_Lcom_sun_jna_Pointer_);
            return cb_setValue_Lcom_sun_jna_Pointer_;
        }

        static void n_SetValue_Lcom_sun_jna_Pointer_(IntPtr jnienv, IntPtr native__this, IntPtr native_value)
        {
            global::Com.Sun.Jna.Ptr.PointerByReference __this = global::Java.Lang.Object.GetObject<global::Com.Sun.Jna.Ptr.PointerByReference>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // native_value still belongs to Java, so the wrapper does not take it over; a zero
            // handle arrives here as a null Pointer.
            global::Com.Sun.Jna.Pointer value = global::Java.Lang.Object.GetObject<global::Com.Sun.Jna.Pointer>(native_value, JniHandleOwnership.DoNotTransfer);
            __this.Value = value;
        }
#pragma warning restore 0169

    }
}
