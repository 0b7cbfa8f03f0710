/*
 * Supplies a concrete internal subclass of the abstract text provider whose two overrides call
 * straight into Java, so a Java provider object can be used through the managed abstract type. Its
 * public handle constructor adopts an existing Java reference. Its own JniPeerMembers table, which
 * hides the base one, resolves the method IDs. Arguments are turned into handles, with null
 * becoming a zero handle, and results are converted back while taking over their local references.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Java.Util;
using Org.Threeten.BP.Temporal;

namespace Org.Threeten.BP.Format
{
    [global::Android.Runtime.Register("org/threeten/bp/format/DateTimeTextProvider", DoNotGenerateAcw = true)]
    internal class DateTimeTextProviderInvoker : global::Org.Threeten.BP.Format.DateTimeTextProvider
    {
        public DateTimeTextProviderInvoker(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }

        /// <summary>
        /// A plain JniPeerMembers rather than the base's XAPeerMembers; new hides the base field,
        /// so the overrides below look up their IDs here.
        /// </summary>
        internal static new readonly global::Java.Interop.JniPeerMembers _members = new global::Java.Interop.JniPeerMembers("org/threeten/bp/format/DateTimeTextProvider", typeof(DateTimeTextProviderInvoker));

        /// <summary>
        /// Returning this table makes the base Object use the Invoker's lookups for any call made
        /// through this wrapper.
        /// </summary>
        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        protected override global::System.Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp.format']/class[@name='DateTimeTextProvider']/method[@name='getText' and count(parameter)=4 and parameter[1][@type='org.threeten.bp.temporal.TemporalField'] and parameter[2][@type='long'] and parameter[3][@type='org.threeten.bp.format.TextStyle'] and parameter[4][@type='java.util.Locale']]"
        [Register("getText", "(Lorg/threeten/bp/temporal/TemporalField;JLorg/threeten/bp/format/TextStyle;Ljava/util/Locale;)Ljava/lang/String;", "GetGetText_Lorg_threeten_bp_temporal_TemporalField_JLorg_threeten_bp_format_TextStyle_Ljava_util_Locale_Handler")]
        public override unsafe string GetText(global::Org.Threeten.BP.Temporal.ITemporalField p0, long p1, global::Org.Threeten.BP.Format.TextStyle p2, global::Java.Util.Locale p3)
        {
            const string __id = "getText.(Lorg/threeten/bp/temporal/TemporalField;JLorg/threeten/bp/format/TextStyle;Ljava/util/Locale;)Ljava/lang/String;";
            try
            {
                // Four slots in getText's order. p1 goes in as a Java long, e.g. 3L, while each
                // object argument becomes its handle, or zero when null.
                JniArgumentValue* __args = stackalloc JniArgumentValue[4];
                __args[0] = new JniArgumentValue((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
                __args[1] = new JniArgumentValue(p1);
                __args[2] = new JniArgumentValue((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object)p2).Handle);
                __args[3] = new JniArgumentValue((p3 == null) ? IntPtr.Zero : ((global::Java.Lang.Object)p3).Handle);
                // Calls the Java method on the wrapped object, and Java dispatch picks whichever
                // implementation that object has.
                var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod(__id, this, __args);
                // Takes ownership of the returned local reference, copies it into a .NET string
                // and releases the Java reference.
                return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp.format']/class[@name='DateTimeTextProvider']/method[@name='getTextIterator' and count(parameter)=3 and parameter[1][@type='org.threeten.bp.temporal.TemporalField'] and parameter[2][@type='org.threeten.bp.format.TextStyle'] and parameter[3][@type='java.util.Locale']]"
        [Register("getTextIterator", "(Lorg/threeten/bp/temporal/TemporalField;Lorg/threeten/bp/format/TextStyle;Ljava/util/Locale;)Ljava/util/Iterator;", "GetGetTextIterator_Lorg_threeten_bp_temporal_TemporalField_Lorg_threeten_bp_format_TextStyle_Ljava_util_Locale_Handler")]
        public override unsafe global::Java.Util.IIterator GetTextIterator(global::Org.Threeten.BP.Temporal.ITemporalField p0, global::Org.Threeten.BP.Format.TextStyle p1, global::Java.Util.Locale p2)
        {
            const string __id = "getTextIterator.(Lorg/threeten/bp/temporal/TemporalField;Lorg/threeten/bp/format/TextStyle;Ljava/util/Locale;)Ljava/util/Iterator;";
            try
            {
                // Three slots, each an object handle or zero for null, in the order
                // getTextIterator declares them.
                JniArgumentValue* __args = stackalloc JniArgumentValue[3];
                __args[0] = new JniArgumentValue((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
                __args[1] = new JniArgumentValue((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object)p1).Handle);
                __args[2] = new JniArgumentValue((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object)p2).Handle);
                var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod(__id, this, __args);
                // Wraps the returned iterator as an IIterator and takes over its local reference.
                return global::Java.Lang.Object.GetObject<global::Java.Util.IIterator>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
            }
        }

    }
}
