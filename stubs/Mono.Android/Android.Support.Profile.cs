// Stand-in for the Android Support libraries (Xamarin.Android.Support.v4, v7 AppCompat and
// Design): the types of the profile screens: AppCompatResources, the AppCompat text views and
// TextInputLayout.
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Widget;

namespace Android.Support.V7.Content.Res {

	public static class AppCompatResources {
		// A drawable is known by its id; no image file is read.
		public static Android.Graphics.Drawables.Drawable GetDrawable (Context context, int resId) => context.Resources.GetDrawable (resId);
	}
}

namespace Android.Support.V7.Widget {

	[Register ("android/support/v7/widget/AppCompatTextView", DoNotGenerateAcw = true)]
	public class AppCompatTextView : TextView {
		public AppCompatTextView (Context context) : base (context) { }
		public AppCompatTextView (Context context, IAttributeSet attrs) : base (context, attrs) { }
	}

	[Register ("android/support/v7/widget/AppCompatEditText", DoNotGenerateAcw = true)]
	public class AppCompatEditText : EditText {
		public AppCompatEditText (Context context) : base (context) { }
		public AppCompatEditText (Context context, IAttributeSet attrs) : base (context, attrs) { }
	}
}

namespace Android.Support.Design.Widget {

	// The floating label of the text field it holds: its Hint.
	[Register ("android/support/design/widget/TextInputLayout", DoNotGenerateAcw = true)]
	public class TextInputLayout : LinearLayout {
		public TextInputLayout (Context context) : base (context) { }
		public TextInputLayout (Context context, IAttributeSet attrs) : base (context, attrs) { }

		public string Hint { get; set; }

		public Android.Graphics.Typeface Typeface { get; set; }

		// The error text shown under the field (null or "" for none).
		public bool ErrorEnabled { get; set; }
		public string Error { get; set; }
	}
}
