// Stand-in for Mono.Android: the namespaces Android.Graphics.Drawables.Shapes and
// Android.Support.V4.Graphics.Drawable (Xamarin.Android.Support.Compat), which the favourites
// screens name in their using lines; no member of them is called.
using Android.Runtime;

namespace Android.Graphics.Drawables.Shapes {

	[Register ("android/graphics/drawable/shapes/Shape", DoNotGenerateAcw = true)]
	public abstract class Shape : Java.Lang.Object {
	}
}

namespace Android.Support.V4.Graphics.Drawable {

	[Register ("android/support/v4/graphics/drawable/DrawableCompat", DoNotGenerateAcw = true)]
	public class DrawableCompat : Java.Lang.Object {
	}
}
