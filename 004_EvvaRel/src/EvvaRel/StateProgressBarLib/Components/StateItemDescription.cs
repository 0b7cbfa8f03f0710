/*
 * Binds a Java state-item description class, which carries a text value, and its abstract builder
 * for use from .NET. Reading Text calls Java getText() and copies the returned Java string into a
 * .NET string. Builder.Text makes a temporary Java string, passes it to Java text(String) and
 * deletes that reference afterwards. Each Java-visible member also has a static n_ callback,
 * reached through a lazily cached delegate, that lets Java call into a managed override.
 * BuilderInvoker gives the abstract builder a concrete form for wrapping Java builder objects.
 */
namespace EvvaRel.StateProgressBarLib.Components
{
    using System;
    using Android.Runtime;
    using Java.Interop;


    [global::Android.Runtime.Register("com/evvarel/stateprogressbar/components/StateItemDescription", DoNotGenerateAcw = true)]
    public class StateItemDescription : global::EvvaRel.StateProgressBarLib.Components.BaseItem
    {
        /// <summary>
        /// JNI handle of the StateItemDescription Java class, hiding the class_ref inherited from
        /// BaseItem.
        /// </summary>
        internal static new IntPtr class_ref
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

        /// <summary>
        /// Wraps an existing Java description; transfer decides whether this wrapper takes over the
        /// given reference.
        /// </summary>
        protected StateItemDescription(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Creates a Java StateItemDescription from a builder, following the same steps as the
        /// StateItem constructor: return early when a handle is already bound, otherwise Start,
        /// SetHandle, Finish.
        /// </summary>
        [global::Android.Runtime.Register(".ctor", "(Lcom/evvarel/stateprogressbar/components/StateItemDescription$Builder;)V", "")]
        protected unsafe StateItemDescription(global::EvvaRel.StateProgressBarLib.Components.StateItemDescription.Builder builder) : base(IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;

            // A null builder reaches the Java constructor as a null reference.
            global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
            __args [0] = new global::Java.Interop.JniArgumentValue((builder == null) ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
            var __r = _members.InstanceMethods.StartCreateInstance("(Lcom/evvarel/stateprogressbar/components/StateItemDescription$Builder;)V", GetType (), __args);
            SetHandle(__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance("(Lcom/evvarel/stateprogressbar/components/StateItemDescription$Builder;)V", this, __args);
        }

#pragma warning disable 0169
        static Delegate cb_getText;
#pragma warning restore 0169

        /// <summary>
        /// Builds the getText callback delegate on first request and reuses it; the unlocked null
        /// check may let two threads each build one.
        /// </summary>
        static Delegate GetGetTextHandler()
        {
            if (cb_getText == null)
                cb_getText = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>) n_GetText);
            return cb_getText;
        }

        /// <summary>
        /// Java entry point for getText: reads Text from the managed peer and creates a new Java
        /// string from it, returned to Java as a local reference.
        /// </summary>
        static IntPtr n_GetText(IntPtr jnienv, IntPtr native__this)
        {
            return global::Android.Runtime.JNIEnv.NewString(global::Java.Lang.Object.GetObject<global::EvvaRel.StateProgressBarLib.Components.StateItemDescription>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).Text);
        }

        /// <summary>
        /// Calls Java getText(); GetString with TransferLocalRef copies the Java string into a .NET
        /// string and takes over the returned local reference.
        /// </summary>
        public virtual unsafe string Text
        {
            [global::Android.Runtime.Register("getText", "()Ljava/lang/String;", "GetGetTextHandler")]
            get
            {
                const string __id = "getText.()Ljava/lang/String;";
                
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
                return global::Android.Runtime.JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Calls the static Java builder() factory and wraps the result as
        /// StateItemDescription.Builder, taking over the returned reference.
        /// </summary>
        [global::Android.Runtime.Register("builder", "()Lcom/evvarel/stateprogressbar/components/StateItemDescription$Builder;", "")]
        static public unsafe global::EvvaRel.StateProgressBarLib.Components.StateItemDescription.Builder InvokeBuilder()
        {
            const string __id = "builder.()Lcom/evvarel/stateprogressbar/components/StateItemDescription$Builder;";
            try
            {
                var __rm = _members.StaticMethods.InvokeObjectMethod(__id, null);
                return global::Java.Lang.Object.GetObject<global::EvvaRel.StateProgressBarLib.Components.StateItemDescription.Builder>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Member table for the Java StateItemDescription class, shared by all instances and used
        /// for every id above.
        /// </summary>
        internal static readonly JniPeerMembers _members = new XAPeerMembers("com/evvarel/stateprogressbar/components/StateItemDescription", typeof(StateItemDescription));

        /// <summary>
        /// Abstract Java builder with a self-referencing type parameter; since .NET does not see T,
        /// Text returns Java.Lang.Object and chained calls need a cast back to a builder type.
        /// </summary>
        [global::Android.Runtime.Register("com/evvarel/stateprogressbar/components/StateItemDescription$Builder", DoNotGenerateAcw = true), global::Java.Interop.JavaTypeParameters(new string[] { "T extends com.evvarel.stateprogressbar.components.StateItemDescription.Builder<T>" })]
        public abstract class Builder : global::EvvaRel.StateProgressBarLib.Components.BaseItem.Builder
        {
            internal static new IntPtr class_ref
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

            // Wraps an existing Java builder; BuilderInvoker relies on this constructor.
            protected Builder(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer)
            {
            }

            // Creates a Java builder with the no-argument constructor, skipping creation when a
            // handle is already bound.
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
            static Delegate cb_text_Ljava_lang_String_;
#pragma warning restore 0169

            // Caches the delegate Java uses to reach a managed override of text(String).
            static Delegate GetText_Ljava_lang_String_Handler()
            {
                if (cb_text_Ljava_lang_String_ == null)
                    cb_text_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, IntPtr>)n_Text_Ljava_lang_String_);
                return cb_text_Ljava_lang_String_;
            }

            // Java entry point for text(String): GetString with DoNotTransfer copies the Java
            // string without deleting the reference, which the Java caller still owns, then the
            // setter's result goes back to Java as a local reference.
            static IntPtr n_Text_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_text)
            {
                EvvaRel.StateProgressBarLib.Components.StateItemDescription.Builder __this = global::Java.Lang.Object.GetObject<global::EvvaRel.StateProgressBarLib.Components.StateItemDescription.Builder>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                
                string text = global::Android.Runtime.JNIEnv.GetString(native_text, JniHandleOwnership.DoNotTransfer);
                return global::Android.Runtime.JNIEnv.ToLocalJniHandle(__this.Text(text));
            }

            [global::Android.Runtime.Register("text", "(Ljava/lang/String;)Lcom/evvarel/stateprogressbar/components/StateItemDescription$Builder;", "GetText_Ljava_lang_String_Handler")]
            public virtual unsafe global::Java.Lang.Object Text(string text)
            {
                const string __id = "text.(Ljava/lang/String;)Lcom/evvarel/stateprogressbar/components/StateItemDescription$Builder;";
                // The temporary Java string is made before the try so that the finally can always
                // release it.
                IntPtr native_text = global::Android.Runtime.JNIEnv.NewString(text);
                try
                {
                    var __args = stackalloc global::Java.Interop.JniArgumentValue[1];
                    __args[0] = new global::Java.Interop.JniArgumentValue(native_text);
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args);
                    return global::Java.Lang.Object.GetObject<global::Java.Lang.Object>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                }
                finally
                {
                    // Deleting the local reference here frees it whether the Java call returns or
                    // throws; Java keeps its own reference if it stores the text.
                    global::Android.Runtime.JNIEnv.DeleteLocalRef(native_text);
                }
            }

            // Member table for StateItemDescription$Builder, used by the builder's constructor and
            // Text.
            internal static readonly JniPeerMembers _members = new XAPeerMembers("com/evvarel/stateprogressbar/components/StateItemDescription$Builder", typeof(Builder));
        }
        /// <summary>
        /// Concrete subclass of the abstract builder, registered under the same Java class, that
        /// lets a Java builder object be wrapped in .NET; it supplies only Self.
        /// </summary>
        [global::Android.Runtime.Register ("com/evvarel/stateprogressbar/components/StateItemDescription$Builder", DoNotGenerateAcw=true)]
        internal class BuilderInvoker : global::EvvaRel.StateProgressBarLib.Components.StateItemDescription.Builder {
			
			/// <summary>
			/// Wraps an existing reference; this type has no constructor that creates Java objects.
			/// </summary>
			public BuilderInvoker(IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (handle, transfer) {}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Calls Java self() through InvokeAbstractObjectMethod, so the Java object's
			/// implementation returns the builder, which is wrapped as Java.Lang.Object.
			/// </summary>
			[global::Android.Runtime.Register ("self", "()Lcom/evvarel/stateprogressbar/components/BaseItem$Builder;", "GetSelfHandler")]
			protected override unsafe global::Java.Lang.Object Self ()
			{
				const string __id = "self.()Lcom/evvarel/stateprogressbar/components/BaseItem$Builder;";
				try {
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod(__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			
			/// <summary>
			/// Table tied to BuilderInvoker for the builder's Java class; `new` hides the Builder
			/// table, so the overrides in this class use this one.
			/// </summary>
			internal static new readonly JniPeerMembers _members = new JniPeerMembers ("com/evvarel/stateprogressbar/components/StateItemDescription$Builder", typeof (BuilderInvoker));
		}
    }
}
