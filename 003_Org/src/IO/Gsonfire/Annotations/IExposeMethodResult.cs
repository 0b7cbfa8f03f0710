/*
 * Exposes the Java annotation ExposeMethodResult, whose two elements are a String value and a
 * conflict-resolution strategy.
 */
using System;
using Android.Runtime;

namespace IO.Gsonfire.Annotations {
    [global::Android.Runtime.Register("io/gsonfire/annotations/ExposeMethodResult", "", "IO.Gsonfire.Annotations.IExposeMethodResultInvoker")]
    public interface IExposeMethodResult : global::Java.Lang.Annotation.IAnnotation {

        /// <summary>
        /// The Java nested enum ExposeMethodResult$ConflictResolutionStrategy appears in managed
        /// code under the flattened name ExposeMethodResultConflictResolutionStrategy.
        /// </summary>
        [global::Android.Runtime.Register("conflictResolution", "()Lio/gsonfire/annotations/ExposeMethodResult$ConflictResolutionStrategy;", "GetConflictResolutionHandler:IO.Gsonfire.Annotations.IExposeMethodResultInvoker, DralaFen")]
        global::IO.Gsonfire.Annotations.ExposeMethodResultConflictResolutionStrategy ConflictResolution ();

        [global::Android.Runtime.Register("value", "()Ljava/lang/String;", "GetValueHandler:IO.Gsonfire.Annotations.IExposeMethodResultInvoker, DralaFen")]
        string Value ();

    }
}
