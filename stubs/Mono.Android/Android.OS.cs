// Stand-in for Mono.Android/Java.Interop: the Android.OS types that binding code uses.
using Android.Runtime;

namespace Android.OS {

	[Register ("android/os/Parcelable")]
	public interface IParcelable : IJavaObject {
	}
}
