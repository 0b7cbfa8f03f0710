// Stand-in for Mono.Android/Java.Interop: the Android.Util types that binding code and the app use.
using Android.Runtime;

namespace Android.Util {

	[Register ("android/util/AttributeSet")]
	public interface IAttributeSet : IJavaObject {
		string GetAttributeValue (string namespaceURI, string name);
	}

	// The screen of a phone of density 2 (xhdpi).
	[Register ("android/util/DisplayMetrics", DoNotGenerateAcw = true)]
	public class DisplayMetrics : Java.Lang.Object {
		public float Density { get; set; } = 2f;
	}
}
