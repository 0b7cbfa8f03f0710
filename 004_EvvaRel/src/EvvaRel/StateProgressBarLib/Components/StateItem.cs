/*
 * Exposes a Java state-item class and its abstract builder to .NET through JNI. Each managed
 * property or builder setter forwards to a Java method. It finds that method by its
 * "name.signature" id in the static _members table of the type that declares it. Each such member
 * also has a static n_ callback, reached through a lazily cached delegate, that lets Java call
 * into an override written in a managed subclass. Instances are either wrapped around an existing
 * Java reference or created by running the Java constructor that takes a builder. Builder setters
 * return the Java builder as a plain Java.Lang.Object, and BuilderInvoker gives the abstract
 * builder a concrete managed form.
 */
namespace EvvaRel.StateProgressBarLib.Components
{
    using System;
    using Android.Runtime;
    using Java.Interop;

    [global::Android.Runtime.Register("com/evvarel/stateprogressbar/components/StateItem", DoNotGenerateAcw = true)]
    public class StateItem : global::EvvaRel.StateProgressBarLib.Components.BaseItem
    {
        /// <summary>
        /// JNI handle of the Java StateItem class, taken from the peer type that _members resolves;
        /// `new` hides the class_ref inherited from BaseItem so this binding reports its own Java
        /// class.
        /// </summary>
        internal static new IntPtr class_ref
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Hands the base Java.Lang.Object the StateItem member table, so lookups made through this
        /// instance resolve against the StateItem Java class rather than BaseItem's.
        /// </summary>
        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get
            {
                return _members;
            }
        }

        /// <summary>
        /// ThresholdClass and ThresholdType both come from _members, so they always agree with the
        /// Java class named in the Register attribute and with the managed type StateItem.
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
        /// Wraps a Java object that already exists; transfer says whether this wrapper takes over
        /// the JNI reference it is given or leaves it with the caller.
        /// </summary>
        protected StateItem(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Creates a new Java StateItem by running its Java constructor with the given builder; the
        /// base call starts the wrapper with no handle so the body can decide whether a Java object
        /// must still be made.
        /// </summary>
        [global::Android.Runtime.Register(".ctor", "(Lcom/evvarel/stateprogressbar/components/StateItem$Builder;)V", "")]
        protected unsafe StateItem(global::EvvaRel.StateProgressBarLib.Components.StateItem.Builder builder) : base(IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
        {
            // A non-zero handle means this instance was already bound to a Java object before the
            // body ran, so making another one here would leave a second, unreferenced Java object.
            if (Handle != IntPtr.Zero)
                return;

            // One stack-allocated argument slot for the builder; a null builder is sent to Java as
            // a null reference (IntPtr.Zero) rather than failing on the managed side.
            global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
            __args [0] = new global::Java.Interop.JniArgumentValue((builder == null) ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
            // StartCreateInstance uses GetType(), so a managed subclass gets the Java class
            // registered for it; SetHandle then takes ownership of the returned local reference,
            // and only after that does FinishCreateInstance complete construction with the same
            // signature and arguments.
            var __r = _members.InstanceMethods.StartCreateInstance("(Lcom/evvarel/stateprogressbar/components/StateItem$Builder;)V", GetType (), __args);
            SetHandle(__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance("(Lcom/evvarel/stateprogressbar/components/StateItem$Builder;)V", this, __args);
        }

#pragma warning disable 0169
        /// <summary>
        /// Delegate for Java calls to isCurrentState, created once by GetIsCurrentStateHandler and
        /// kept for the rest of the process.
        /// </summary>
        static Delegate cb_isCurrentState;
#pragma warning restore 0169

        /// <summary>
        /// Named as the handler in the Register attribute on IsCurrentState; builds the delegate on
        /// the first call and returns the same one afterwards. The null check is not locked, so two
        /// threads may both build one and the last write is kept.
        /// </summary>
        static Delegate GetIsCurrentStateHandler()
        {
            if (cb_isCurrentState == null)
                cb_isCurrentState = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, bool>) n_IsCurrentState);
            return cb_isCurrentState;
        }

        /// <summary>
        /// Runs when Java calls isCurrentState on an object with a managed peer: looks up that peer
        /// without taking over the reference, which the Java caller still owns, and reads
        /// IsCurrentState, so a managed override supplies the Java result.
        /// </summary>
        static bool n_IsCurrentState(IntPtr jnienv, IntPtr native__this)
        {
            return global::Java.Lang.Object.GetObject<global::EvvaRel.StateProgressBarLib.Components.StateItem>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).IsCurrentState;
        }

        /// <summary>
        /// Calls Java isCurrentState() with no arguments (the null argument pointer);
        /// InvokeVirtualBooleanMethod dispatches virtually, so a Java subclass's version answers.
        /// </summary>
        public virtual unsafe bool IsCurrentState
        {
            [global::Android.Runtime.Register("isCurrentState", "()Z", "GetIsCurrentStateHandler")]
            get
            {
                return _members.InstanceMethods.InvokeVirtualBooleanMethod("isCurrentState.()Z", this, null);
            }
        }

#pragma warning disable 0169
        static Delegate cb_isStateChecked;
#pragma warning restore 0169

        /// <summary>
        /// Same lazy caching as GetIsCurrentStateHandler, for the isStateChecked callback.
        /// </summary>
        static Delegate GetIsStateCheckedHandler()
        {
            if (cb_isStateChecked == null)
                cb_isStateChecked = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, bool>) n_IsStateChecked);
            return cb_isStateChecked;
        }

        /// <summary>
        /// Java entry point for isStateChecked: reads the managed property on the peer found for
        /// the Java this, without taking its reference.
        /// </summary>
        static bool n_IsStateChecked(IntPtr jnienv, IntPtr native__this)
        {
            return global::Java.Lang.Object.GetObject<global::EvvaRel.StateProgressBarLib.Components.StateItem>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).IsStateChecked;
        }

        /// <summary>
        /// Calls Java isStateChecked() with no arguments and returns its boolean directly.
        /// </summary>
        public virtual unsafe bool IsStateChecked
        {
            [global::Android.Runtime.Register("isStateChecked", "()Z", "GetIsStateCheckedHandler")]
            get
            {
                return _members.InstanceMethods.InvokeVirtualBooleanMethod("isStateChecked.()Z", this, null);
            }
        }

#pragma warning disable 0169
        static Delegate cb_getStateItemDescription;
#pragma warning restore 0169

        static Delegate GetGetStateItemDescriptionHandler()
        {
            if (cb_getStateItemDescription == null)
                cb_getStateItemDescription = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>) n_GetStateItemDescription);
            return cb_getStateItemDescription;
        }

        /// <summary>
        /// Java entry point for getStateItemDescription: reads the managed property and turns the
        /// returned wrapper into a new JNI local reference, which Java receives as the method
        /// result.
        /// </summary>
        static IntPtr n_GetStateItemDescription(IntPtr jnienv, IntPtr native__this)
        {
            return global::Android.Runtime.JNIEnv.ToLocalJniHandle(global::Java.Lang.Object.GetObject<global::EvvaRel.StateProgressBarLib.Components.StateItem>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).StateItemDescription);
        }

        /// <summary>
        /// Calls Java getStateItemDescription() and wraps the result; TransferLocalRef passes the
        /// returned local reference to GetObject so the wrapper takes it over instead of it being
        /// left behind.
        /// </summary>
        public virtual unsafe global::EvvaRel.StateProgressBarLib.Components.StateItemDescription StateItemDescription
        {
            [global::Android.Runtime.Register("getStateItemDescription", "()Lcom/evvarel/stateprogressbar/components/StateItemDescription;", "GetGetStateItemDescriptionHandler")]
            get
            {
                const string __id = "getStateItemDescription.()Lcom/evvarel/stateprogressbar/components/StateItemDescription;";
                try
                {
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
                    return global::Java.Lang.Object.GetObject<global::EvvaRel.StateProgressBarLib.Components.StateItemDescription>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                }
                finally
                {
                }
            }
        }

#pragma warning disable 0169
        static Delegate cb_getStateItemNumber;
#pragma warning restore 0169

        static Delegate GetGetStateItemNumberHandler()
        {
            if (cb_getStateItemNumber == null)
                cb_getStateItemNumber = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>) n_GetStateItemNumber);
            return cb_getStateItemNumber;
        }

        /// <summary>
        /// Same conversion as n_GetStateItemDescription, returning the peer's StateItemNumber to
        /// Java as a local reference.
        /// </summary>
        static IntPtr n_GetStateItemNumber(IntPtr jnienv, IntPtr native__this)
        {
            return global::Android.Runtime.JNIEnv.ToLocalJniHandle(global::Java.Lang.Object.GetObject<global::EvvaRel.StateProgressBarLib.Components.StateItem>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).StateItemNumber);
        }

        /// <summary>
        /// Same call-and-wrap flow as StateItemDescription, for Java getStateItemNumber().
        /// </summary>
        public virtual unsafe global::EvvaRel.StateProgressBarLib.Components.StateItemNumber StateItemNumber
        {
            [global::Android.Runtime.Register("getStateItemNumber", "()Lcom/evvarel/stateprogressbar/components/StateItemNumber;", "GetGetStateItemNumberHandler")]
            get
            {
                const string __id = "getStateItemNumber.()Lcom/evvarel/stateprogressbar/components/StateItemNumber;";
                try
                {
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
                    return global::Java.Lang.Object.GetObject<global::EvvaRel.StateProgressBarLib.Components.StateItemNumber>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                }
                finally
                {
                }
            }
        }

        /// <summary>
        /// Calls the static Java builder() factory through StaticMethods, so no instance is needed,
        /// and wraps the returned object as StateItem.Builder, taking over its local reference.
        /// </summary>
        [global::Android.Runtime.Register("builder", "()Lcom/evvarel/stateprogressbar/components/StateItem$Builder;", "")]
        static public unsafe global::EvvaRel.StateProgressBarLib.Components.StateItem.Builder InvokeBuilder()
        {
            const string __id = "builder.()Lcom/evvarel/stateprogressbar/components/StateItem$Builder;";
            try
            {
                var __rm = _members.StaticMethods.InvokeObjectMethod(__id, null);
                return global::Java.Lang.Object.GetObject<global::EvvaRel.StateProgressBarLib.Components.StateItem.Builder>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Member table for the Java StateItem class, shared by every instance; all the
        /// "name.signature" ids used by StateItem's members are looked up in it.
        /// </summary>
        internal static readonly JniPeerMembers _members = new XAPeerMembers("com/evvarel/stateprogressbar/components/StateItem", typeof(StateItem));

		/// <summary>
		/// Abstract Java builder whose type parameter refers to itself (T extends
		/// Builder&lt;T&gt;); .NET does not see that parameter, so the setters below return
		/// Java.Lang.Object and a caller chaining them has to cast the result back to a builder
		/// type.
		/// </summary>
		[global::Java.Interop.JavaTypeParameters (new string [] {"T extends com.evvarel.stateprogressbar.components.StateItem.Builder<T>"})]
        [global::Android.Runtime.Register("com/evvarel/stateprogressbar/components/StateItem$Builder", DoNotGenerateAcw=true)]
        public abstract class Builder : global::EvvaRel.StateProgressBarLib.Components.BaseItem.Builder
        {
            // JNI handle of the StateItem$Builder class, hiding the one inherited from
            // BaseItem.Builder.
            internal static new IntPtr class_ref
            {
                get
                {
                    return _members.JniPeerType.PeerReference.Handle;
                }
            }

            // Inside this nested class _members names the builder's own table, so instance calls
            // resolve against StateItem$Builder and not against StateItem.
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

            // Wraps an existing Java builder; BuilderInvoker's constructor passes through here.
            protected Builder(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer)
            {
            }

            // Creates a Java builder with its no-argument constructor, using the same handle check
            // and Start, SetHandle, Finish order as the StateItem constructor, here with no
            // argument array.
            [global::Android.Runtime.Register(".ctor", "()V", "")]
            public unsafe Builder() : base(IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
            {
                if (Handle != IntPtr.Zero)
                    return;

                var __r = _members.InstanceMethods.StartCreateInstance("()V", GetType (), null);
                SetHandle(__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance("()V", this, null);
            }

#pragma warning disable 0169
            static Delegate cb_isCurrentState_Z;
#pragma warning restore 0169

            // Lazily built delegate for Java calls to the isCurrentState(boolean) setter, cached
            // in cb_isCurrentState_Z.
            static Delegate GetIsCurrentState_ZHandler()
            {
                if (cb_isCurrentState_Z == null)
                    cb_isCurrentState_Z = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, bool, IntPtr>) n_IsCurrentState_Z);
                return cb_isCurrentState_Z;
            }

            // Java entry point for the setter: applies the flag on the managed peer and returns
            // what that call returns as a new local reference, so a managed override decides which
            // builder Java gets back.
            static IntPtr n_IsCurrentState_Z(IntPtr jnienv, IntPtr native__this, bool isCurrentState)
            {
                return global::Android.Runtime.JNIEnv.ToLocalJniHandle(global::Java.Lang.Object.GetObject<global::EvvaRel.StateProgressBarLib.Components.StateItem.Builder>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).IsCurrentState(isCurrentState));
            }

            // Passes the flag as the one JNI argument to Java isCurrentState(boolean) and wraps
            // the builder Java returns; the wrapper is typed Java.Lang.Object even though Java
            // declares a StateItem$Builder.
            [global::Android.Runtime.Register("isCurrentState", "(Z)Lcom/evvarel/stateprogressbar/components/StateItem$Builder;", "GetIsCurrentState_ZHandler")]
            public virtual unsafe global::Java.Lang.Object IsCurrentState(bool isCurrentState)
            {
                const string __id = "isCurrentState.(Z)Lcom/evvarel/stateprogressbar/components/StateItem$Builder;";
                try
                {
                    var __args = stackalloc global::Java.Interop.JniArgumentValue[1];
                    __args[0] = new global::Java.Interop.JniArgumentValue(isCurrentState);
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args);
                    return global::Java.Lang.Object.GetObject<global::Java.Lang.Object>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                }
                finally
                {
                }
            }

#pragma warning disable 0169
            static Delegate cb_isStateChecked_Z;
#pragma warning restore 0169

            // Same lazy caching pattern, for the isStateChecked(boolean) setter.
            static Delegate GetIsStateChecked_ZHandler()
            {
                if (cb_isStateChecked_Z == null)
                    cb_isStateChecked_Z = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, bool, IntPtr>) n_IsStateChecked_Z);
                return cb_isStateChecked_Z;
            }

            // Java entry point that applies isStateChecked on the managed peer and returns the
            // result to Java as a local reference.
            static IntPtr n_IsStateChecked_Z(IntPtr jnienv, IntPtr native__this, bool isStateChecked)
            {
                return global::Android.Runtime.JNIEnv.ToLocalJniHandle(global::Java.Lang.Object.GetObject<global::EvvaRel.StateProgressBarLib.Components.StateItem.Builder>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).IsStateChecked(isStateChecked));
            }

            // Sends the flag to Java isStateChecked(boolean) and wraps the returned builder as
            // Java.Lang.Object.
            [global::Android.Runtime.Register("isStateChecked", "(Z)Lcom/evvarel/stateprogressbar/components/StateItem$Builder;", "GetIsStateChecked_ZHandler")]
            public virtual unsafe global::Java.Lang.Object IsStateChecked(bool isStateChecked)
            {
                const string __id = "isStateChecked.(Z)Lcom/evvarel/stateprogressbar/components/StateItem$Builder;";
                try
                {
                    var __args = stackalloc global::Java.Interop.JniArgumentValue[1];
                    __args[0] = new global::Java.Interop.JniArgumentValue(isStateChecked);
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args);
                    return global::Java.Lang.Object.GetObject<global::Java.Lang.Object>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                }
                finally
                {
                }
            }

#pragma warning disable 0169
            static Delegate cb_stateItemDescription_Lcom_evvarel_stateprogressbar_components_StateItemDescription_;
#pragma warning restore 0169

            static Delegate GetStateItemDescription_Lcom_evvarel_stateprogressbar_components_StateItemDescription_Handler()
            {
                if (cb_stateItemDescription_Lcom_evvarel_stateprogressbar_components_StateItemDescription_ == null)
                    cb_stateItemDescription_Lcom_evvarel_stateprogressbar_components_StateItemDescription_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_StateItemDescription_Lcom_evvarel_stateprogressbar_components_StateItemDescription_);
                return cb_stateItemDescription_Lcom_evvarel_stateprogressbar_components_StateItemDescription_;
            }

            // Java entry point: wraps both the builder and the argument without taking their
            // references, because the Java caller owns them for the length of the call, then
            // returns the setter's result to Java as a new local reference.
            static IntPtr n_StateItemDescription_Lcom_evvarel_stateprogressbar_components_StateItemDescription_(IntPtr jnienv, IntPtr native__this, IntPtr native_stateItemDescription)
            {
                global::EvvaRel.StateProgressBarLib.Components.StateItem.Builder __this = global::Java.Lang.Object.GetObject<global::EvvaRel.StateProgressBarLib.Components.StateItem.Builder>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                global::EvvaRel.StateProgressBarLib.Components.StateItemDescription stateItemDescription = global::Java.Lang.Object.GetObject<global::EvvaRel.StateProgressBarLib.Components.StateItemDescription>(native_stateItemDescription, JniHandleOwnership.DoNotTransfer);
                return global::Android.Runtime.JNIEnv.ToLocalJniHandle(__this.StateItemDescription(stateItemDescription));
            }

            [global::Android.Runtime.Register("stateItemDescription", "(Lcom/evvarel/stateprogressbar/components/StateItemDescription;)Lcom/evvarel/stateprogressbar/components/StateItem$Builder;", "GetStateItemDescription_Lcom_evvarel_stateprogressbar_components_StateItemDescription_Handler")]
            public virtual unsafe global::Java.Lang.Object StateItemDescription(global::EvvaRel.StateProgressBarLib.Components.StateItemDescription stateItemDescription)
            {
                const string __id = "stateItemDescription.(Lcom/evvarel/stateprogressbar/components/StateItemDescription;)Lcom/evvarel/stateprogressbar/components/StateItem$Builder;";
                try
                {
                    var __args = stackalloc global::Java.Interop.JniArgumentValue[1];
                    __args [0] = new global::Java.Interop.JniArgumentValue((stateItemDescription == null) ? IntPtr.Zero : ((global::Java.Lang.Object) stateItemDescription).Handle);
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args);
                    return global::Java.Lang.Object.GetObject<global::Java.Lang.Object>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                }
                finally
                {
                }
            }

#pragma warning disable 0169
            static Delegate cb_stateItemNumber_Lcom_evvarel_stateprogressbar_components_StateItemNumber_;
#pragma warning restore 0169

            static Delegate GetStateItemNumber_Lcom_evvarel_stateprogressbar_components_StateItemNumber_Handler()
            {
                if (cb_stateItemNumber_Lcom_evvarel_stateprogressbar_components_StateItemNumber_ == null)
                    cb_stateItemNumber_Lcom_evvarel_stateprogressbar_components_StateItemNumber_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_StateItemNumber_Lcom_evvarel_stateprogressbar_components_StateItemNumber_);
                return cb_stateItemNumber_Lcom_evvarel_stateprogressbar_components_StateItemNumber_;
            }

            // Same pattern as the description callback: both references stay with the Java caller,
            // and the result goes back as a local reference.
            static IntPtr n_StateItemNumber_Lcom_evvarel_stateprogressbar_components_StateItemNumber_(IntPtr jnienv, IntPtr native__this, IntPtr native_stateItemNumber)
            {
                global::EvvaRel.StateProgressBarLib.Components.StateItem.Builder __this = global::Java.Lang.Object.GetObject<global::EvvaRel.StateProgressBarLib.Components.StateItem.Builder>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                global::EvvaRel.StateProgressBarLib.Components.StateItemNumber stateItemNumber = global::Java.Lang.Object.GetObject<global::EvvaRel.StateProgressBarLib.Components.StateItemNumber>(native_stateItemNumber, JniHandleOwnership.DoNotTransfer);
                return global::Android.Runtime.JNIEnv.ToLocalJniHandle(__this.StateItemNumber(stateItemNumber));
            }

            [global::Android.Runtime.Register("stateItemNumber", "(Lcom/evvarel/stateprogressbar/components/StateItemNumber;)Lcom/evvarel/stateprogressbar/components/StateItem$Builder;", "GetStateItemNumber_Lcom_evvarel_stateprogressbar_components_StateItemNumber_Handler")]
            public virtual unsafe global::Java.Lang.Object StateItemNumber(global::EvvaRel.StateProgressBarLib.Components.StateItemNumber stateItemNumber)
            {
                const string __id = "stateItemNumber.(Lcom/evvarel/stateprogressbar/components/StateItemNumber;)Lcom/evvarel/stateprogressbar/components/StateItem$Builder;";
                try
                {
                    var __args = stackalloc global::Java.Interop.JniArgumentValue[1];
                    __args [0] = new global::Java.Interop.JniArgumentValue((stateItemNumber == null) ? IntPtr.Zero : ((global::Java.Lang.Object) stateItemNumber).Handle);
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args);
                    return global::Java.Lang.Object.GetObject<global::Java.Lang.Object>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                }
                finally
                {
                }
            }

            // Member table for StateItem$Builder, used by every Builder member above.
            internal static readonly JniPeerMembers _members = new XAPeerMembers("com/evvarel/stateprogressbar/components/StateItem$Builder", typeof(Builder));
        }

        /// <summary>
        /// Concrete subclass of the abstract Builder, registered under the same Java class, so a
        /// Java builder object can be held as a managed object; it adds only the Self method that
        /// Builder leaves abstract.
        /// </summary>
        [global::Android.Runtime.Register("com/evvarel/stateprogressbar/components/StateItem$Builder", DoNotGenerateAcw=true)]
        internal class BuilderInvoker : global::EvvaRel.StateProgressBarLib.Components.StateItem.Builder
        {
			/// <summary>
			/// Its only constructor wraps an existing reference, so this type never creates Java
			/// objects itself.
			/// </summary>
			public BuilderInvoker(IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (handle, transfer) {}

            public override global::Java.Interop.JniPeerMembers JniPeerMembers
            {
                get { return _members; }
            }

            protected override global::System.Type ThresholdType
            {
                get { return _members.ManagedPeerType; }
            }

            /// <summary>
            /// Implements the abstract Self by calling Java self() through
            /// InvokeAbstractObjectMethod, so the Java object's own implementation supplies the
            /// builder, which is wrapped as Java.Lang.Object.
            /// </summary>
            [global::Android.Runtime.Register("self", "()Lcom/evvarel/stateprogressbar/components/BaseItem$Builder;", "GetSelfHandler")]
            protected override unsafe global::Java.Lang.Object Self()
            {
                const string __id = "self.()Lcom/evvarel/stateprogressbar/components/BaseItem$Builder;";
                try
                {
                    var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod(__id, this, null);
                    return global::Java.Lang.Object.GetObject<global::Java.Lang.Object>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                }
                finally
                {
                }
            }

            /// <summary>
            /// Plain JniPeerMembers table for the builder's Java class tied to BuilderInvoker;
            /// `new` hides Builder's table, so the overrides in this class use it.
            /// </summary>
            internal static new readonly JniPeerMembers _members = new JniPeerMembers ("com/evvarel/stateprogressbar/components/StateItem$Builder", typeof (BuilderInvoker));
        }
    }
}
