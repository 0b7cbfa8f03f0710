// Stand-in for the Android Support design library (Xamarin.Android.Support.Design): the
// Android.Support.Design.Widget types the app uses.
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Widget;

namespace Android.Support.Design.Widget {

	[Register ("android/support/design/widget/FloatingActionButton", DoNotGenerateAcw = true)]
	public class FloatingActionButton : ImageButton {
		public FloatingActionButton (Context context) : base (context) { }
		public FloatingActionButton (Context context, IAttributeSet attrs) : base (context, attrs) { }
	}
}
