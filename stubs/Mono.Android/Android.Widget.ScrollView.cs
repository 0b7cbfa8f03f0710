// Stand-in for Mono.Android: Android.Widget.ScrollView. Nothing is laid out, so there is nothing
// to scroll: FullScroll only reports that it handled the request.
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Views;

namespace Android.Widget {

	[Register ("android/widget/ScrollView", DoNotGenerateAcw = true)]
	public class ScrollView : FrameLayout {
		public ScrollView (Context context) : base (context) { }
		public ScrollView (Context context, IAttributeSet attrs) : base (context, attrs) { }

		public bool FullScroll (FocusSearchDirection direction) => true;
	}
}
