// Stand-in for Mono.Android: View.Animate()'s ViewPropertyAnimator, and ColorStateList. There is no
// display: an animated property takes its end value at once.
using Android.Runtime;

namespace Android.Views {

	[Register ("android/view/ViewPropertyAnimator", DoNotGenerateAcw = true)]
	public class ViewPropertyAnimator : Java.Lang.Object {
		readonly View view;

		internal ViewPropertyAnimator (View view)
		{
			this.view = view;
		}

		public ViewPropertyAnimator Alpha (float value)
		{
			view.Alpha = value;
			return this;
		}

		public ViewPropertyAnimator SetDuration (long duration) => this;
	}
}

namespace Android.Content.Res {

	[Register ("android/content/res/ColorStateList", DoNotGenerateAcw = true)]
	public class ColorStateList : Java.Lang.Object {
		ColorStateList (int color)
		{
			DefaultColor = color;
		}

		public int DefaultColor { get; }

		public static ColorStateList ValueOf (int color) => new ColorStateList (color);
	}
}
