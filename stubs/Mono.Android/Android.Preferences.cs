// Stand-in for Mono.Android: the Android.Preferences namespace, which app files import; the app
// keeps its settings itself (UserSettings), so only the manager's type is here.
using Android.Runtime;

namespace Android.Preferences {

	[Register ("android/preference/PreferenceManager", DoNotGenerateAcw = true)]
	public class PreferenceManager : Java.Lang.Object {
	}
}
