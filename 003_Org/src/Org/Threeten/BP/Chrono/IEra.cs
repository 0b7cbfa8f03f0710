/*
 * Exposes the Java Era interface, which is also an ITemporalAccessor and an ITemporalAdjuster and
 * adds an int value and a locale-dependent display name.
 */
using System;
using Android.Runtime;

namespace Org.Threeten.BP.Chrono {
    [global::Android.Runtime.Register("org/threeten/bp/chrono/Era", "", "Org.Threeten.BP.Chrono.IEraInvoker")]
    public interface IEra : global::Org.Threeten.BP.Temporal.ITemporalAccessor, global::Org.Threeten.BP.Temporal.ITemporalAdjuster {
        int Value { [global::Android.Runtime.Register("getValue", "()I", "GetGetValueHandler:Org.Threeten.BP.Chrono.IEraInvoker, DralaFen")]get; }

        /// <summary>
        /// Takes a TextStyle and a java.util.Locale and returns a String.
        /// </summary>
        [global::Android.Runtime.Register("getDisplayName", "(Lorg/threeten/bp/format/TextStyle;Ljava/util/Locale;)Ljava/lang/String;", "GetGetDisplayName_Lorg_threeten_bp_format_TextStyle_Ljava_util_Locale_Handler:Org.Threeten.BP.Chrono.IEraInvoker, DralaFen")]
        string GetDisplayName(global::Org.Threeten.BP.Format.TextStyle p0, global::Java.Util.Locale p1);

    }
}
