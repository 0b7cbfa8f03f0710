// Stand-in for Mono.Android: the Android.Text.Method types the app uses. A TextView holds its
// movement method and key listener; a digits key listener names the characters typing may enter.
using Android.Runtime;

namespace Android.Text.Method {

	[Register ("android/text/method/MovementMethod", DoNotGenerateAcw = true)]
	public interface IMovementMethod : IJavaObject {
	}

	[Register ("android/text/method/ScrollingMovementMethod", DoNotGenerateAcw = true)]
	public class ScrollingMovementMethod : Java.Lang.Object, IMovementMethod {
	}

	[Register ("android/text/method/KeyListener", DoNotGenerateAcw = true)]
	public interface IKeyListener : IJavaObject {
	}

	[Register ("android/text/method/DigitsKeyListener", DoNotGenerateAcw = true)]
	public class DigitsKeyListener : Java.Lang.Object, IKeyListener {
		DigitsKeyListener (string accepted)
		{
			Accepted = accepted;
		}

		// Stand-in only: the characters it accepts.
		public string Accepted { get; }

		public static DigitsKeyListener GetInstance (string accepted) => new DigitsKeyListener (accepted);
	}
}
