// Stand-in for Mono.Android: Android.Icu.Util. The app names its Calendar (a using alias) and
// calls nothing on it; this class is all of it that is here.
using Android.Runtime;

namespace Android.Icu.Util {

	[Register ("android/icu/util/Calendar", DoNotGenerateAcw = true)]
	public abstract class Calendar : Java.Lang.Object {
	}
}
