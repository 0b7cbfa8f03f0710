// Stand-in for Mono.Android: Android.App.KeyguardManager, the lock screen. This device has no
// secure lock screen set.
using Android.Runtime;

namespace Android.App {

	[Register ("android/app/KeyguardManager", DoNotGenerateAcw = true)]
	public class KeyguardManager : Java.Lang.Object {
		internal KeyguardManager ()
		{
		}

		public bool IsKeyguardSecure => false;
	}
}
