/*
 * Declares the managed peers of the Java BaseItem class and its nested Builder, each with its own
 * static member table keyed by its Java class name. Builder binds one abstract method, self,
 * through a pair of static members: a handler that lazily creates and caches a delegate for
 * n_Self, and n_Self itself. n_Self finds the managed builder behind a Java handle and returns the
 * result of its Self override to Java as a local handle.
 */
namespace EvvaRel.StateProgressBarLib.Components
{
    using System;
    using Android.Runtime;
    using Java.Interop;

    /// <summary>
    /// Binds the abstract Java base of the state items (StateItem, StateItemDescription,
    /// StateItemNumber). DoNotGenerateAcw: the Java class already exists.
    /// </summary>
    [global::Android.Runtime.Register("com/evvarel/stateprogressbar/components/BaseItem", DoNotGenerateAcw = true)]
    public abstract class BaseItem : global::Java.Lang.Object
    {
        internal static IntPtr class_ref
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get
            {
                return _members;
            }
        }

        /// <summary>
        /// Both threshold members report this binding's own Java class and managed type, read from
        /// the same member table as class_ref.
        /// </summary>
        protected override IntPtr ThresholdClass
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        protected override global::System.Type ThresholdType
        {
            get
            {
                return _members.ManagedPeerType;
            }
        }

        /// <summary>
        /// Used when the runtime wraps an existing Java item; transfer says whether this wrapper
        /// takes over the passed reference.
        /// </summary>
        protected BaseItem(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Declared after the members that read it; as a static readonly initializer it still runs
        /// before any of them can first read it.
        /// </summary>
        internal static readonly JniPeerMembers _members = new XAPeerMembers("com/evvarel/stateprogressbar/components/BaseItem", typeof(BaseItem));

        /// <summary>
        /// The self-typed Java builder base (T extends Builder&lt;T&gt;); self() returns the
        /// concrete builder so chained setters keep its type.
        /// </summary>
        [global::Java.Interop.JavaTypeParameters (new string [] {"T extends com.evvarel.stateprogressbar.components.BaseItem.Builder<T>"})]
        [global::Android.Runtime.Register("com/evvarel/stateprogressbar/components/BaseItem$Builder", DoNotGenerateAcw=true)]
        public abstract class Builder : global::Java.Lang.Object
        {
            // Not marked new: Builder is nested in BaseItem but does not derive from it, so there
            // is no inherited class_ref to hide.
            internal static IntPtr class_ref
            {
                get
                {
                    return _members.JniPeerType.PeerReference.Handle;
                }
            }

            public override global::Java.Interop.JniPeerMembers JniPeerMembers
            {
                get
                {
                    return _members;
                }
            }

            protected override IntPtr ThresholdClass
            {
                get
                {
                    return _members.JniPeerType.PeerReference.Handle;
                }
            }

            protected override global::System.Type ThresholdType
            {
                get
                {
                    return _members.ManagedPeerType;
                }
            }

            protected Builder(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer)
            {
            }

#pragma warning disable 0169
            static Delegate cb_self;
#pragma warning restore 0169

            static Delegate GetSelfHandler()
            {
                // Created on the first request and then reused for every later lookup.
                if (cb_self == null)
                    cb_self = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>) n_Self);
                return cb_self;
            }

            static IntPtr n_Self(IntPtr jnienv, IntPtr native__this)
            {
                // DoNotTransfer leaves the incoming handle owned by the Java caller.
                global::EvvaRel.StateProgressBarLib.Components.BaseItem.Builder __this = global::Java.Lang.Object.GetObject<global::EvvaRel.StateProgressBarLib.Components.BaseItem.Builder>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                return global::Android.Runtime.JNIEnv.ToLocalJniHandle(__this.Self());
            }

            // The Java descriptor returns the erased Builder type while the managed signature
            // returns Java.Lang.Object, so a managed override may return any wrapped Java object
            // and managed callers must cast the result.
            [global::Android.Runtime.Register("self", "()Lcom/evvarel/stateprogressbar/components/BaseItem$Builder;", "GetSelfHandler")]
            protected abstract global::Java.Lang.Object Self();

            // The $ is the JNI spelling of a nested Java class, so this table looks up
            // BaseItem$Builder and not BaseItem.
            internal static readonly JniPeerMembers _members = new XAPeerMembers("com/evvarel/stateprogressbar/components/BaseItem$Builder", typeof(Builder));
        }
    }
}
