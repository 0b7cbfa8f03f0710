// Stand-in for Mono.Android: the Android.Text.Style namespace, which app files import; no span is
// used, so it holds only the spans' base class.
using Android.Runtime;

namespace Android.Text.Style {

	[Register ("android/text/style/CharacterStyle", DoNotGenerateAcw = true)]
	public abstract class CharacterStyle : Java.Lang.Object {
	}
}
