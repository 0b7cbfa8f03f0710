// Stand-in for Mono.Android/Java.Interop: the Java.Net types that binding code uses.
using System;
using Android.Runtime;

namespace Java.Net {

	[Register ("java/net/URL", DoNotGenerateAcw = true)]
	public sealed class URL : Java.Lang.Object, Java.IO.ISerializable {
		internal URL (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}
	}
}
