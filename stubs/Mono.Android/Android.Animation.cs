// Stand-in for Mono.Android: the Android.Animation types the app uses. Nothing is drawn here, so
// an animator only holds what it is given.
using Android.Runtime;

namespace Android.Animation {

	[Register ("android/animation/Animator", DoNotGenerateAcw = true)]
	public abstract class Animator : Java.Lang.Object {
	}

	[Register ("android/animation/ValueAnimator", DoNotGenerateAcw = true)]
	public class ValueAnimator : Animator {
	}
}
