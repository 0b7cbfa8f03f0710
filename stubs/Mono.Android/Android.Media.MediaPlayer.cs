// Stand-in for Mono.Android: Android.Media.MediaPlayer. There is no sound here: a player of a raw
// resource keeps its state (playing, position) as the app drives it, and plays nothing.
using Android.Content;
using Android.Runtime;

namespace Android.Media {

	[Register ("android/media/MediaPlayer", DoNotGenerateAcw = true)]
	public class MediaPlayer : Java.Lang.Object {
		public MediaPlayer ()
		{
		}

		public static MediaPlayer Create (Context context, int resid) => new MediaPlayer { ResourceId = resid };

		// Stand-in only: the raw resource it plays.
		public int ResourceId { get; private set; }

		public bool IsPlaying { get; private set; }
		public int CurrentPosition { get; private set; }

		public void Start () => IsPlaying = true;
		public void Pause () => IsPlaying = false;
		public void Stop () => IsPlaying = false;
		public void SeekTo (int msec) => CurrentPosition = msec;
		public void Reset () => IsPlaying = false;
		public void Release () => IsPlaying = false;
	}
}
