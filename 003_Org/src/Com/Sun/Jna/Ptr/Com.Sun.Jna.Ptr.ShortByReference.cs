/*
 * Wraps the Java class com/sun/jna/ptr/ShortByReference so .NET code can read and write its 16-bit
 * value through the Value property. Because short is a JNI primitive, values pass directly in both
 * directions, with no object handles and no ownership transfers. As with the other reference
 * wrappers, _members resolves each Java method from an __id string, the constructors create the
 * Java object before binding it, and the static handlers let Java call back into an overriding
 * Value.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Sun.Jna.Ptr
{
    [global::Android.Runtime.Register("com/sun/jna/ptr/ShortByReference", DoNotGenerateAcw = true)]
    public partial class ShortByReference : global::Com.Sun.Jna.Ptr.ByReference
    {

        /// <java-name>
        /// getValue
        /// </java-name>
        public virtual unsafe short Value
        {
            [global::Android.Runtime.Register("getValue", "()S", "GetGetValueHandler")]
            get
            {
                const string __id = "getValue.()S";
                try
                {

                    // InvokeVirtualInt16Method returns the Java short as a C# short directly, so
                    // no wrapper object or reference cleanup is needed here.
                    return _members.InstanceMethods.InvokeVirtualInt16Method(__id, this, null);
                }
                finally
                {
                }
            }
            [global::Android.Runtime.Register("setValue", "(S)V", "GetSetValue_SHandler")]
            set
            {
                const string __id = "setValue.(S)V";
                try
                {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    // The short is packed into a JniArgumentValue as a plain value, so no null
                    // check is needed and the full range from -32768 to 32767 passes through
                    // unchanged.
                    __args[0] = new JniArgumentValue(value);
                    _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
                }
                finally
                {
                }
            }
        }

        /// <summary>
        /// This table is shared by all instances and ties the Java class name to this type for
        /// method lookup.
        /// </summary>
        internal static readonly JniPeerMembers _members = new XAPeerMembers("com/sun/jna/ptr/ShortByReference", typeof(ShortByReference));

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
        /// These members give the base peer this binding's Java class and managed type so it can
        /// tell when the calling instance is a managed subclass.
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
        /// Wraps an existing Java object without running any Java constructor; transfer decides
        /// whether the wrapper takes ownership of javaReference.
        /// </summary>
        protected ShortByReference(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        /// <java-name>
        /// &lt;init&gt;
        /// </java-name>
        [global::Android.Runtime.Register(".ctor", "()V", "")]
        public unsafe ShortByReference() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A handle that is already bound means the Java object already exists, so a second one
            // is not created.
            if (Handle != IntPtr.Zero)
                return;

            const string __id = "()V";
            try
            {

                // StartCreateInstance creates the Java object for the runtime type, SetHandle
                // binds it, and FinishCreateInstance then completes construction on this instance,
                // so the three calls must stay in this order.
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
        [global::Android.Runtime.Register(".ctor", "(S)V", "")]
        public unsafe ShortByReference(short value) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;

            const string __id = "(S)V";
            try
            {
                // The short argument is passed to the Java (S)V constructor by value in a single
                // stack-allocated slot.
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(value);
                var __o = _members.InstanceMethods.StartCreateInstance(__id, ((object)this).GetType(), __args);
                SetHandle(__o.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance(__id, this, __args);
            }
            finally
            {
            }
        }


        /// <summary>
        /// The delegate is cached in a static field so it is created once and stays referenced for
        /// later Java calls.
        /// </summary>
        static Delegate cb_getValue;
#pragma warning disable 0169
        static Delegate GetGetValueHandler()
        {
            if (cb_getValue == null)
                cb_getValue = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, short>)n_GetValue);
            return cb_getValue;
        }

        static short n_GetValue(IntPtr jnienv, IntPtr native__this)
        {
            // The peer is found from a borrowed reference (DoNotTransfer), and the short is
            // returned as is, with no conversion to a local reference.
            return global::Java.Lang.Object.GetObject<global::Com.Sun.Jna.Ptr.ShortByReference>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).Value;
        }
#pragma warning restore 0169

        static Delegate cb_setValue_S;
#pragma warning disable 0169
        static Delegate GetSetValue_SHandler()
        {
            if (cb_setValue_S == null)
                cb_setValue_S = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, short>)n_SetValue_S);
            return cb_setValue_S;
        }

        static void n_SetValue_S(IntPtr jnienv, IntPtr native__this, short value)
        {
            // Java owns native__this, so it is only looked up; the short passed in is then
            // assigned through Value, so any override sees it.
            global::Com.Sun.Jna.Ptr.ShortByReference __this = global::Java.Lang.Object.GetObject<global::Com.Sun.Jna.Ptr.ShortByReference>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.Value = value;
        }
#pragma warning restore 0169

    }
}
