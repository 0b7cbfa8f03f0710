// Stand-in for Google Play services' maps model (Xamarin.GooglePlayServices.Maps): the
// Android.Gms.Maps.Model namespace, of which the app uses only a point (LatLng); no map is shown.
using Android.Runtime;

namespace Android.Gms.Maps.Model {

	[Register ("com/google/android/gms/maps/model/LatLng", DoNotGenerateAcw = true)]
	public sealed class LatLng : Java.Lang.Object {
		public LatLng (double latitude, double longitude)
		{
			Latitude = latitude;
			Longitude = longitude;
		}

		public double Latitude { get; }
		public double Longitude { get; }
	}
}
