/*
 * Binds an abstract Java text provider so managed code can both call it and subclass it. GetText
 * and GetTextIterator are abstract, and their Register attributes name connector methods that
 * supply Java with native callbacks into a managed override. Each callback turns the incoming JNI
 * handles into managed peers without owning them, calls the override, and converts the result back
 * into a JNI local reference for Java. SetInitializer is a static call that hands a provider's
 * handle to the Java class. The nested ProviderSingleton type carries only peer plumbing, so it
 * can be obtained only by wrapping a Java reference that already exists.
 */
using Org.Threeten.BP.Temporal;
using Java.Util;
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Threeten.BP.Format
{
    /// <summary>
    /// <para>Provider of text, such as the name of the month, to and from temporal fields.</para>
    /// </summary>
    [global::Android.Runtime.Register("org/threeten/bp/format/DateTimeTextProvider", DoNotGenerateAcw = true)]
    public abstract class DateTimeTextProvider : global::Java.Lang.Object
    {
        /// <summary>
        /// Cached delegate for the getText callback, created on first request and reused for later
        /// ones.
        /// </summary>
        static Delegate cb_getText_Lorg_threeten_bp_temporal_TemporalField_JLorg_threeten_bp_format_TextStyle_Ljava_util_Locale_;
#pragma warning disable 0169
        /// <summary>
        /// Connector named by GetText's Register attribute. The Func type lists JNIEnv, this, the
        /// field, the long value, style and locale, then the return slot, and must match
        /// n_GetText's parameters one for one.
        /// </summary>
        static Delegate GetGetText_Lorg_threeten_bp_temporal_TemporalField_JLorg_threeten_bp_format_TextStyle_Ljava_util_Locale_Handler()
        {
            if (cb_getText_Lorg_threeten_bp_temporal_TemporalField_JLorg_threeten_bp_format_TextStyle_Ljava_util_Locale_ == null)
                cb_getText_Lorg_threeten_bp_temporal_TemporalField_JLorg_threeten_bp_format_TextStyle_Ljava_util_Locale_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, long, IntPtr, IntPtr, IntPtr>)n_GetText_Lorg_threeten_bp_temporal_TemporalField_JLorg_threeten_bp_format_TextStyle_Ljava_util_Locale_);
            return cb_getText_Lorg_threeten_bp_temporal_TemporalField_JLorg_threeten_bp_format_TextStyle_Ljava_util_Locale_;
        }

        /// <summary>
        /// Java reaches a managed GetText override through here. p1 arrives as a plain long, while
        /// the three object handles are each looked up as managed peers.
        /// </summary>
        static IntPtr n_GetText_Lorg_threeten_bp_temporal_TemporalField_JLorg_threeten_bp_format_TextStyle_Ljava_util_Locale_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, long p1, IntPtr native_p2, IntPtr native_p3)
        {
            global::Org.Threeten.BP.Format.DateTimeTextProvider __this = global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.Format.DateTimeTextProvider>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // DoNotTransfer because the argument references belong to the Java caller and must not
            // be deleted by the wrappers made here.
            global::Org.Threeten.BP.Temporal.ITemporalField p0 = global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.Temporal.ITemporalField>(native_p0, JniHandleOwnership.DoNotTransfer);
            global::Org.Threeten.BP.Format.TextStyle p2 = global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.Format.TextStyle>(native_p2, JniHandleOwnership.DoNotTransfer);
            global::Java.Util.Locale p3 = global::Java.Lang.Object.GetObject<global::Java.Util.Locale>(native_p3, JniHandleOwnership.DoNotTransfer);
            string __ret = __this.GetText(p0, p1, p2, p3);
            // The string result goes back to the Java caller as a fresh Java string local
            // reference.
            return JNIEnv.NewString(__ret);
        }
#pragma warning restore 0169

        /// <summary>
        /// Static forward to the Java setInitializer method. A null provider is sent as a zero
        /// handle rather than failing on the managed side, and no managed state changes here.
        /// </summary>
        [Register("setInitializer", "(Lorg/threeten/bp/format/DateTimeTextProvider;)V", "")]
        public static unsafe void SetInitializer(DateTimeTextProvider provider)
        {
            const string __id = "setInitializer.(Lorg/threeten/bp/format/DateTimeTextProvider;)V";
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue((provider == null) ? IntPtr.Zero : ((global::Java.Lang.Object)provider).Handle);
                _members.StaticMethods.InvokeVoidMethod(__id, __args);
            }
            finally
            {
            }
        }



        static Delegate cb_getTextIterator_Lorg_threeten_bp_temporal_TemporalField_Lorg_threeten_bp_format_TextStyle_Ljava_util_Locale_;
#pragma warning disable 0169
        /// <summary>
        /// Connector for GetTextIterator's Register attribute; its Func has no long slot because
        /// getTextIterator takes three object arguments.
        /// </summary>
        static Delegate GetGetTextIterator_Lorg_threeten_bp_temporal_TemporalField_Lorg_threeten_bp_format_TextStyle_Ljava_util_Locale_Handler()
        {
            if (cb_getTextIterator_Lorg_threeten_bp_temporal_TemporalField_Lorg_threeten_bp_format_TextStyle_Ljava_util_Locale_ == null)
                cb_getTextIterator_Lorg_threeten_bp_temporal_TemporalField_Lorg_threeten_bp_format_TextStyle_Ljava_util_Locale_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>)n_GetTextIterator_Lorg_threeten_bp_temporal_TemporalField_Lorg_threeten_bp_format_TextStyle_Ljava_util_Locale_);
            return cb_getTextIterator_Lorg_threeten_bp_temporal_TemporalField_Lorg_threeten_bp_format_TextStyle_Ljava_util_Locale_;
        }

        /// <summary>
        /// Entry for Java's getTextIterator call into a managed override. The returned IIterator is
        /// exported with ToLocalJniHandle, so Java receives a local reference of its own.
        /// </summary>
        static IntPtr n_GetTextIterator_Lorg_threeten_bp_temporal_TemporalField_Lorg_threeten_bp_format_TextStyle_Ljava_util_Locale_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
        {
            global::Org.Threeten.BP.Format.DateTimeTextProvider __this = global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.Format.DateTimeTextProvider>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Org.Threeten.BP.Temporal.ITemporalField p0 = global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.Temporal.ITemporalField>(native_p0, JniHandleOwnership.DoNotTransfer);
            global::Org.Threeten.BP.Format.TextStyle p1 = global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.Format.TextStyle>(native_p1, JniHandleOwnership.DoNotTransfer);
            global::Java.Util.Locale p2 = global::Java.Lang.Object.GetObject<global::Java.Util.Locale>(native_p2, JniHandleOwnership.DoNotTransfer);
            global::Java.Util.IIterator __ret = __this.GetTextIterator(p0, p1, p2);
            return JNIEnv.ToLocalJniHandle(__ret);
        }
#pragma warning restore 0169

        /// <summary>
        /// JNI lookup table for the Java DateTimeTextProvider class, shared by every call and
        /// constructor in this type.
        /// </summary>
        internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers("org/threeten/bp/format/DateTimeTextProvider", typeof(global::Org.Threeten.BP.Format.DateTimeTextProvider));
        internal static new IntPtr class_ref
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Routes member lookups of this type, and of managed subclasses that do not supply their
        /// own table, to this one.
        /// </summary>
        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        protected override IntPtr ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override global::System.Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Adopts an existing Java reference to wrap an object that Java already created; no Java
        /// constructor runs.
        /// </summary>
        protected DateTimeTextProvider(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        // Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp.format']/class[@name='DateTimeTextProvider']/method[@name='getText' and count(parameter)=4 and parameter[1][@type='org.threeten.bp.temporal.TemporalField'] and parameter[2][@type='long'] and parameter[3][@type='org.threeten.bp.format.TextStyle'] and parameter[4][@type='java.util.Locale']]"
        [Register("getText", "(Lorg/threeten/bp/temporal/TemporalField;JLorg/threeten/bp/format/TextStyle;Ljava/util/Locale;)Ljava/lang/String;", "GetGetText_Lorg_threeten_bp_temporal_TemporalField_JLorg_threeten_bp_format_TextStyle_Ljava_util_Locale_Handler")]
        public abstract string GetText(global::Org.Threeten.BP.Temporal.ITemporalField p0, long p1, global::Org.Threeten.BP.Format.TextStyle p2, global::Java.Util.Locale p3);

        // Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp.format']/class[@name='DateTimeTextProvider']/method[@name='getTextIterator' and count(parameter)=3 and parameter[1][@type='org.threeten.bp.temporal.TemporalField'] and parameter[2][@type='org.threeten.bp.format.TextStyle'] and parameter[3][@type='java.util.Locale']]"
        [Register("getTextIterator", "(Lorg/threeten/bp/temporal/TemporalField;Lorg/threeten/bp/format/TextStyle;Ljava/util/Locale;)Ljava/util/Iterator;", "GetGetTextIterator_Lorg_threeten_bp_temporal_TemporalField_Lorg_threeten_bp_format_TextStyle_Ljava_util_Locale_Handler")]
        public abstract global::Java.Util.IIterator GetTextIterator(global::Org.Threeten.BP.Temporal.ITemporalField p0, global::Org.Threeten.BP.Format.TextStyle p1, global::Java.Util.Locale p2);

        // Metadata.xml XPath constructor reference: path="/api/package[@name='org.threeten.bp.format']/class[@name='DateTimeTextProvider']/constructor[@name='DateTimeTextProvider' and count(parameter)=0]"
        [Register(".ctor", "()V", "")]
        public unsafe DateTimeTextProvider() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Skips creation when a handle is already bound, so a wrapper set up for an existing
            // Java object does not get a second one.
            if (Handle != IntPtr.Zero)
                return;

            {
                // GetType() lets a managed subclass resolve its own Java class. The handle is
                // bound before FinishCreateInstance runs the no-argument Java constructor, so
                // callbacks during that constructor find this peer; null is passed because "()V"
                // takes no arguments.
                var __r = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
                SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance("()V", this, null);
            }
        }

        /// <summary>
        /// Binding for the nested Java class DateTimeTextProvider$ProviderSingleton; the $ in the
        /// name is the JNI form for a nested class.
        /// </summary>
        [global::Android.Runtime.Register("org/threeten/bp/format/DateTimeTextProvider$ProviderSingleton", DoNotGenerateAcw = true)]
        public class ProviderSingleton : global::Java.Lang.Object
        {
            /// <summary>
            /// Own lookup table, so calls resolve against the nested class rather than the outer
            /// DateTimeTextProvider.
            /// </summary>
            internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers("org/threeten/bp/format/DateTimeTextProvider$ProviderSingleton", typeof(global::Org.Threeten.BP.Format.DateTimeTextProvider.ProviderSingleton));
            internal new static IntPtr class_ref
            {
                get
                {
                    return _members.JniPeerType.PeerReference.Handle;
                }
            }

            public override global::Java.Interop.JniPeerMembers JniPeerMembers
            {
                get { return _members; }
            }

            protected override IntPtr ThresholdClass
            {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            protected override global::System.Type ThresholdType
            {
                get { return _members.ManagedPeerType; }
            }

            /// <summary>
            /// The only constructor, and it is protected, so instances come from subclasses or from
            /// wrapping an existing Java reference.
            /// </summary>
            protected ProviderSingleton(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
        }
    }
}
