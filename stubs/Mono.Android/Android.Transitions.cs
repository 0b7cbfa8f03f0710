// Stand-in for Mono.Android: the Android.Transitions types the app uses. There is no display: a
// transition animates nothing, and the views take their new state at once.
using Android.Runtime;
using Android.Views;

namespace Android.Transitions {

	[Register ("android/transition/Transition", DoNotGenerateAcw = true)]
	public abstract class Transition : Java.Lang.Object {
		public long Duration { get; private set; }
		public long StartDelay { get; private set; }

		public virtual Transition SetDuration (long duration)
		{
			Duration = duration;
			return this;
		}

		public virtual Transition SetStartDelay (long startDelay)
		{
			StartDelay = startDelay;
			return this;
		}
	}

	[Register ("android/transition/Visibility", DoNotGenerateAcw = true)]
	public abstract class Visibility : Transition {
	}

	[Register ("android/transition/Slide", DoNotGenerateAcw = true)]
	public class Slide : Visibility {
		public Slide (GravityFlags slideEdge)
		{
			SlideEdge = slideEdge;
		}

		public GravityFlags SlideEdge { get; }
	}

	[Register ("android/transition/ChangeBounds", DoNotGenerateAcw = true)]
	public class ChangeBounds : Transition {
	}

	[Register ("android/transition/TransitionManager", DoNotGenerateAcw = true)]
	public class TransitionManager : Java.Lang.Object {
		public static void BeginDelayedTransition (ViewGroup sceneRoot, Transition transition)
		{
		}
	}
}
