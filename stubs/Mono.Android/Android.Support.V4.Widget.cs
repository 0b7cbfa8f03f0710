// Stand-in for the Android Support library (Xamarin.Android.Support.v4 core UI): the
// Android.Support.V4.Widget types the app uses. Nothing scrolls: every child is on screen.
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;

namespace Android.Support.V4.Widget {

	[Register ("android/support/v4/widget/NestedScrollView", DoNotGenerateAcw = true)]
	public class NestedScrollView : FrameLayout {
		public NestedScrollView (Context context) : base (context) { }
		public NestedScrollView (Context context, IAttributeSet attrs) : base (context, attrs) { }
	}

	// A side drawer (none is opened here).
	[Register ("android/support/v4/widget/DrawerLayout", DoNotGenerateAcw = true)]
	public class DrawerLayout : ViewGroup {
		public DrawerLayout (Context context) : base (context) { }
		public DrawerLayout (Context context, IAttributeSet attrs) : base (context, attrs) { }
	}
}
