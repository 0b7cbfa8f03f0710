// Stand-in for Mono.Android: the Android.Views.Animations types the app uses. There is no display:
// an animation (View.StartAnimation) takes no time, and its end is told on the UI thread's next
// turn.
using System;
using Android.Content;
using Android.OS;
using Android.Runtime;

namespace Android.Views.Animations {

	[Register ("android/view/animation/Animation", DoNotGenerateAcw = true)]
	public class Animation : Java.Lang.Object {
		public Animation ()
		{
		}

		public event EventHandler<AnimationEndEventArgs> AnimationEnd;
		public event EventHandler<AnimationStartEventArgs> AnimationStart;

		// Stand-in only: the view that started it.
		internal void Start ()
		{
			new Handler (Looper.MainLooper).Post (() => {
				AnimationStart?.Invoke (this, new AnimationStartEventArgs (this));
				AnimationEnd?.Invoke (this, new AnimationEndEventArgs (this));
			});
		}

		public class AnimationEndEventArgs : EventArgs {
			public AnimationEndEventArgs (Animation animation)
			{
				Animation = animation;
			}

			public Animation Animation { get; }
		}

		public class AnimationStartEventArgs : EventArgs {
			public AnimationStartEventArgs (Animation animation)
			{
				Animation = animation;
			}

			public Animation Animation { get; }
		}
	}

	public static class AnimationUtils {
		// The animation resource must exist; its file is not read.
		public static Animation LoadAnimation (Context context, int id)
		{
			context.Resources.Table.Name (id, "anim");
			return new Animation ();
		}
	}
}
