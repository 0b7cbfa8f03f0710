// Stand-in for Refractored.Controls.CircleImageView (a round ImageView): it holds its colours.
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Widget;

namespace Refractored.Controls {

	[Register ("refractored/controls/CircleImageView", DoNotGenerateAcw = true)]
	public class CircleImageView : ImageView {
		public CircleImageView (Context context) : base (context) { }
		public CircleImageView (Context context, IAttributeSet attrs) : base (context, attrs) { }

		/// <summary>
		/// Only stored here; the library's view redraws when it is set.
		/// </summary>
		public Android.Graphics.Color BorderColor { get; set; }
		public Android.Graphics.Color CircleBackgroundColor { get; set; }
	}
}
