// Stand-in for Mono.Android/Java.Interop: the Android.Util types that binding code uses.
using Android.Runtime;

namespace Android.Util {

	[Register ("android/util/AttributeSet")]
	public interface IAttributeSet : IJavaObject {
	}
}
