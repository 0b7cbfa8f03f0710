/*
 * Wraps the Java class com/sun/jna/ptr/NativeLongByReference so .NET code can read and write its
 * NativeLong through the Value property over JNI. Each managed call goes through the static
 * _members table, which finds the Java method from the name-and-signature string in the matching
 * __id constant. The constructors build the Java object first and then bind its handle to this
 * instance. The static handler methods work in the other direction: they give Java a delegate to
 * call when a managed subclass overrides Value, and they route that call back into the property.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Sun.Jna.Ptr
{
    [global::Android.Runtime.Register("com/sun/jna/ptr/NativeLongByReference", DoNotGenerateAcw = true)]
    public partial class NativeLongByReference : global::Com.Sun.Jna.Ptr.ByReference
    {

        /// <java-name>
        /// getValue
        /// </java-name>
        public virtual unsafe global::Com.Sun.Jna.NativeLong Value
        {
            [global::Android.Runtime.Register("getValue", "()Lcom/sun/jna/NativeLong;", "GetGetValueHandler")]
            get
            {
                // _members looks up the Java method by this name plus JNI signature, so the string
                // must match the Java getValue exactly, including its com/sun/jna/NativeLong
                // return type.
                const string __id = "getValue.()Lcom/sun/jna/NativeLong;";
                try
                {

                    // TransferLocalRef hands the local reference that Java returned over to
                    // GetObject, which wraps it in a managed NativeLong, so the caller has no JNI
                    // reference left to release.
                    return global::Java.Lang.Object.GetObject<global::Com.Sun.Jna.NativeLong>(_members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
                }
                finally
                {
                }
            }
            // The handler name in this attribute must match the static method further down,
            // because the runtime finds it by that name when Java has to call an overriding
            // setter.
            [global::Android.Runtime.Register("setValue", "(Lcom/sun/jna/NativeLong;)V", "GetSetValue_Lcom_sun_jna_NativeLong_Handler")]
            set
            {
                const string __id = "setValue.(Lcom/sun/jna/NativeLong;)V";
                try
                {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    // A null NativeLong is passed as a zero handle, which Java receives as null;
                    // otherwise the handle of the Java object behind the wrapper is passed.
                    __args[0] = new JniArgumentValue((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object)value).Handle);
                    _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
                }
                finally
                {
                }
            }
        }

        /// <summary>
        /// One table is shared by all instances and by class_ref. It binds the Java class name to
        /// this managed type, and every property, constructor and threshold member reads from it.
        /// </summary>
        internal static readonly JniPeerMembers _members = new XAPeerMembers("com/sun/jna/ptr/NativeLongByReference", typeof(NativeLongByReference));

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
        /// These members tell the base peer which Java class and managed type this binding stands
        /// for, so a call on an instance of a managed subclass can be told apart from a call on
        /// this exact type.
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
        /// Wraps a Java reference that already exists instead of creating a new Java object;
        /// transfer decides whether this wrapper takes ownership of that reference.
        /// </summary>
        protected NativeLongByReference(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        /// <java-name>
        /// &lt;init&gt;
        /// </java-name>
        [global::Android.Runtime.Register(".ctor", "()V", "")]
        public unsafe NativeLongByReference() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A nonzero handle means a Java object is already bound to this instance, so the
            // constructor returns instead of creating a second one.
            if (Handle != IntPtr.Zero)
                return;

            const string __id = "()V";
            try
            {

                // The runtime type is passed so that a managed subclass gets a Java object made
                // for that subclass. These three calls must stay in this order, because SetHandle
                // has to bind the new object before FinishCreateInstance runs on this instance.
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
        [global::Android.Runtime.Register(".ctor", "(Lcom/sun/jna/NativeLong;)V", "")]
        public unsafe NativeLongByReference(global::Com.Sun.Jna.NativeLong value) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;

            const string __id = "(Lcom/sun/jna/NativeLong;)V";
            try
            {
                // This follows the same create-then-bind steps as the parameterless constructor,
                // except that value goes to the Java constructor and a null value becomes a zero
                // handle.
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
        /// The delegate is stored here so it is built only once and stays referenced for as long as
        /// Java might call it.
        /// </summary>
        static Delegate cb_getValue;
#pragma warning disable 0169
        static Delegate GetGetValueHandler()
        {
            if (cb_getValue == null)
                cb_getValue = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetValue);
            return cb_getValue;
        }

        /// <summary>
        /// Java calls this when getValue runs on an object backed by a managed subclass.
        /// native__this is only borrowed (DoNotTransfer), and the result goes back to Java as a new
        /// local reference.
        /// </summary>
        static IntPtr n_GetValue(IntPtr jnienv, IntPtr native__this)
        {
            return JNIEnv.ToLocalJniHandle(global::Java.Lang.Object.GetObject<global::Com.Sun.Jna.Ptr.NativeLongByReference>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).Value);
        }
#pragma warning restore 0169

        static Delegate cb_setValue_Lcom_sun_jna_NativeLong_;
#pragma warning disable 0169
        static Delegate GetSetValue_Lcom_sun_jna_NativeLong_Handler()
        {
            if (cb_setValue_Lcom_sun_jna_NativeLong_ == null)
                cb_setValue_Lcom_sun_jna_NativeLong_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_SetValue_Lcom_sun_jna_NativeLong_);
            return cb_setValue_Lcom_sun_jna_NativeLong_;
        }

        static void n_SetValue_Lcom_sun_jna_NativeLong_(IntPtr jnienv, IntPtr native__this, IntPtr native_value)
        {
            global::Com.Sun.Jna.Ptr.NativeLongByReference __this = global::Java.Lang.Object.GetObject<global::Com.Sun.Jna.Ptr.NativeLongByReference>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Both incoming references belong to the Java caller, so neither is taken over; a zero
            // native_value produces a null NativeLong.
            global::Com.Sun.Jna.NativeLong value = global::Java.Lang.Object.GetObject<global::Com.Sun.Jna.NativeLong>(native_value, JniHandleOwnership.DoNotTransfer);
            __this.Value = value;
        }
#pragma warning restore 0169

    }
}
