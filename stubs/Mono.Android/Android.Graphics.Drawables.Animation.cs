// Stand-in for Mono.Android: Android.Graphics.Drawables.AnimationDrawable, the drawable of an
// <animation-list> resource (Resources/drawable/NAME.xml); it keeps whether it runs, and shows no
// frames.
using Android.Runtime;

namespace Android.Graphics.Drawables {

	[Register ("android/graphics/drawable/AnimationDrawable", DoNotGenerateAcw = true)]
	public class AnimationDrawable : Drawable {
		internal AnimationDrawable (int resourceId)
			: base (resourceId)
		{
		}

		public bool IsRunning { get; private set; }

		public void Start () => IsRunning = true;

		public void Stop () => IsRunning = false;
	}
}
