// Stand-in for Mono.Android: the Android.Media types the app uses. There is no sound here: the
// default ringtone is a plain uri.
using Android.Runtime;

namespace Android.Media {

	public enum RingtoneType {
		Ringtone = 1,
		Notification = 2,
		Alarm = 4,
		All = 7,
	}

	[Register ("android/media/RingtoneManager", DoNotGenerateAcw = true)]
	public class RingtoneManager : Java.Lang.Object {
		public static Android.Net.Uri GetDefaultUri (RingtoneType type) => Android.Net.Uri.Parse ("content://settings/system/" + type.ToString ().ToLowerInvariant ());
	}
}
