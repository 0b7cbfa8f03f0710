// Stand-in for Mono.Android/Java.Interop: the Android.Views types that binding code uses.
using System;
using Android.Runtime;

namespace Android.Views {

	[Register ("android/view/View", DoNotGenerateAcw = true)]
	public class View : Java.Lang.Object {
		protected View (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}
	}
}
