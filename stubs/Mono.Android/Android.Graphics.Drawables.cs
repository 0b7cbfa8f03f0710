// Stand-in for Mono.Android: Android.Graphics.Drawables.Drawable, known by its resource id; no
// image is read.
using Android.Runtime;

namespace Android.Graphics.Drawables {

	[Register ("android/graphics/drawable/Drawable", DoNotGenerateAcw = true)]
	public class Drawable : Java.Lang.Object {
		internal Drawable (int resourceId)
		{
			ResourceId = resourceId;
		}

		// Stand-in only: the drawable resource it was loaded from.
		public int ResourceId { get; }
	}
}
