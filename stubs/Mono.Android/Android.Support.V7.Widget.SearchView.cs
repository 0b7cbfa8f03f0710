// Stand-in for the Android Support library (AppCompat): Android.Support.V7.Widget.SearchView, a
// search field of the action bar; no action bar is shown here.
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Widget;

namespace Android.Support.V7.Widget {

	[Register ("android/support/v7/widget/SearchView", DoNotGenerateAcw = true)]
	public class SearchView : LinearLayout {
		public SearchView (Context context) : base (context) { }
		public SearchView (Context context, IAttributeSet attrs) : base (context, attrs) { }
	}
}
