/*
 * Exposes the Java annotation io/gsonfire/annotations/ExcludeByValue to managed code as an
 * IAnnotation.
 */
using Android.Runtime;

namespace IO.Gsonfire.Annotations {
    [global::Android.Runtime.Register("io/gsonfire/annotations/ExcludeByValue", "", "IO.Gsonfire.Annotations.IExcludeByValueInvoker")]
    public interface IExcludeByValue : global::Java.Lang.Annotation.IAnnotation {

        /// <summary>
        /// The annotation's value element is a Java Class.
        /// </summary>
        [global::Android.Runtime.Register("value", "()Ljava/lang/Class;", "GetValueHandler:IO.Gsonfire.Annotations.IExcludeByValueInvoker, DralaFen")]
        global::Java.Lang.Class Value ();

    }
}
