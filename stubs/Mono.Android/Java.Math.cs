// Stand-in for Mono.Android/Java.Interop: the Java.Math namespace, which binding code imports
// (using Java.Math;) without naming a type of it yet.
using System;
using Android.Runtime;

namespace Java.Math {

	[Register ("java/math/RoundingMode", DoNotGenerateAcw = true)]
	public sealed class RoundingMode : Java.Lang.Enum {
		internal RoundingMode (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}
	}
}
