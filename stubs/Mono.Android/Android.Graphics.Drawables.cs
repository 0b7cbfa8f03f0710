// Stand-in for Mono.Android: Android.Graphics.Drawables.Drawable, known by its resource id; no
// image is read.
using Android.Runtime;

namespace Android.Graphics.Drawables {

	[Register ("android/graphics/drawable/Drawable", DoNotGenerateAcw = true)]
	public partial class Drawable : Java.Lang.Object {
		internal Drawable (int resourceId)
		{
			ResourceId = resourceId;
		}

		// Stand-in only: the drawable resource it was loaded from.
		public int ResourceId { get; }

		// Stand-in only: the tint colour set, 0 for none.
		public int Tint { get; private set; }

		public virtual void SetTint (int tintColor) => Tint = tintColor;

		// Stand-in only: the colour filter set, null for none.
		public Android.Graphics.ColorFilter ColorFilter { get; private set; }

		public void SetColorFilter (Android.Graphics.ColorFilter colorFilter) => ColorFilter = colorFilter;

		// No image is read: a drawable stands for the file when there is one, else null.
		public static Drawable CreateFromPath (string pathName) => System.IO.File.Exists (pathName) ? new Drawable (0) : null;
	}
}
