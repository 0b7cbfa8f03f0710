/*
 * Exposes the Java generic interface Mapper<F, T>, a single function from one object to another.
 */
using System;
using Android.Runtime;

namespace IO.Gsonfire.Util {
    [global::Android.Runtime.Register("io/gsonfire/util/Mapper", "", "IO.Gsonfire.Util.IMapperInvoker")]
    [global::Java.Interop.JavaTypeParameters(new global::System.String[]{"F","T"})]
    public interface IMapper : global::Android.Runtime.IJavaObject {

        // F and T are both erased, so input and output are Java.Lang.Object and callers cast.
        [global::Android.Runtime.Register("map", "(Ljava/lang/Object;)Ljava/lang/Object;", "GetMap_Ljava_lang_Object_Handler:IO.Gsonfire.Util.IMapperInvoker, DralaFen")]
        global::Java.Lang.Object Map (global::Java.Lang.Object p0);

    }
}
