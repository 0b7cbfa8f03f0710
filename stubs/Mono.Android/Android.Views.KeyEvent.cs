// Stand-in for Mono.Android: Android.Views.KeyEvent, a key press (the host sends none but Back).
using Android.Runtime;

namespace Android.Views {

	[Register ("android/view/KeyEvent", DoNotGenerateAcw = true)]
	public class KeyEvent : Java.Lang.Object {
		public KeyEvent (KeyEventActions action, Keycode code)
		{
			Action = action;
			KeyCode = code;
		}

		public KeyEventActions Action { get; }
		public Keycode KeyCode { get; }
	}

	public enum KeyEventActions {
		Down = 0,
		Up = 1,
	}

	public enum Keycode {
		Back = 4,
		Enter = 66,
	}
}
