// Stand-in for Google Play services' location library (Xamarin.GooglePlayServices.Location): the
// Android.Gms.Location namespace, which app files import; no location is asked for, so it holds
// only the library's entry point.
using Android.Runtime;

namespace Android.Gms.Location {

	[Register ("com/google/android/gms/location/LocationServices", DoNotGenerateAcw = true)]
	public sealed class LocationServices : Java.Lang.Object {
	}
}
