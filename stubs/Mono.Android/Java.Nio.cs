// Stand-in for Mono.Android/Java.Interop: the Java.Nio types that binding code uses.
using System;
using Android.Runtime;

namespace Java.Nio {

	[Register ("java/nio/ByteBuffer", DoNotGenerateAcw = true)]
	public abstract class ByteBuffer : Java.Lang.Object {
		protected ByteBuffer (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}
	}
}
