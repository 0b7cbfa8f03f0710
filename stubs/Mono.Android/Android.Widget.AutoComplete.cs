// Stand-in for Mono.Android: Android.Widget.AutoCompleteTextView, an EditText that may suggest
// completions; no suggestion list is shown here.
using Android.Content;
using Android.Runtime;
using Android.Util;

namespace Android.Widget {

	[Register ("android/widget/AutoCompleteTextView", DoNotGenerateAcw = true)]
	public class AutoCompleteTextView : EditText {
		public AutoCompleteTextView (Context context) : base (context) { }
		public AutoCompleteTextView (Context context, IAttributeSet attrs) : base (context, attrs) { }
	}
}
