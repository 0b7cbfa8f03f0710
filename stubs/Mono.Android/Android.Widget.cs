// Stand-in for Mono.Android/Java.Interop: the Android.Widget types (binding code imports the
// namespace; the app's widgets are added here as their callers come in).
using System;
using Android.Runtime;

namespace Android.Widget {

	[Register ("android/widget/TextView", DoNotGenerateAcw = true)]
	public class TextView : Android.Views.View {
		protected TextView (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}
	}
}
