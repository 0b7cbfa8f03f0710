// Stand-in for Mono.Android: colour filters and gradient drawables, which the app's card views
// tint and fill with. Nothing is drawn: each object holds what it was given.
using System;
using Android.Runtime;

namespace Android.Graphics {

	[Register ("android/graphics/ColorFilter", DoNotGenerateAcw = true)]
	public class ColorFilter : Java.Lang.Object {
	}

	[Register ("android/graphics/PorterDuffColorFilter", DoNotGenerateAcw = true)]
	public class PorterDuffColorFilter : ColorFilter {
		public PorterDuffColorFilter (Color color, PorterDuff.Mode mode)
		{
			Color = color;
			Mode = mode;
		}

		// Stand-in only: what the filter tints with.
		public Color Color { get; }
		public PorterDuff.Mode Mode { get; }
	}
}

namespace Android.Graphics.Drawables {

	public enum GradientType {
		LinearGradient = 0,
		RadialGradient = 1,
		SweepGradient = 2,
	}

	[Register ("android/graphics/drawable/GradientDrawable", DoNotGenerateAcw = true)]
	public class GradientDrawable : Drawable {
		public GradientDrawable ()
			: base (0)
		{
		}

		// Stand-in only: what the gradient was given.
		public int [] Colors { get; private set; }
		public GradientType GradientType { get; private set; }
		public Orientation GradientOrientation { get; private set; }
		public float CornerRadius { get; private set; }

		public void SetColors (int [] colors) => Colors = colors;
		public void SetGradientType (GradientType gradient) => GradientType = gradient;
		public void SetOrientation (Orientation orientation) => GradientOrientation = orientation;
		public void SetCornerRadius (float radius) => CornerRadius = radius;
		public void SetGradientCenter (float x, float y) { }
		public void SetGradientRadius (float gradientRadius) { }

		public enum Orientation {
			TopBottom = 0,
			TrBl = 1,
			RightLeft = 2,
			BrTl = 3,
			BottomTop = 4,
			BlTr = 5,
			LeftRight = 6,
			TlBr = 7,
		}
	}
}
