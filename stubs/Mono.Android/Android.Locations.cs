// Stand-in for Mono.Android: the Android.Locations types the app uses. The device's location is
// off: its LocationManager has no enabled provider, so no location is ever reported.
using System;
using System.Collections.Generic;
using Android.OS;
using Android.Runtime;

namespace Android.Locations {

	public enum Accuracy {
		NoRequirement = 0,
		Fine = 1,
		Coarse = 2,
	}

	public enum Power {
		NoRequirement = 0,
		Low = 1,
		Medium = 2,
		High = 3,
	}

	public enum Availability {
		OutOfService = 0,
		TemporarilyUnavailable = 1,
		Available = 2,
	}

	[Register ("android/location/Criteria", DoNotGenerateAcw = true)]
	public class Criteria : Java.Lang.Object {
		public Accuracy Accuracy { get; set; }
		public Power PowerRequirement { get; set; }
	}

	[Register ("android/location/Location", DoNotGenerateAcw = true)]
	public class Location : Java.Lang.Object {
		public Location (string provider)
		{
			Provider = provider;
		}

		public string Provider { get; }
		public double Latitude { get; set; }
		public double Longitude { get; set; }
	}

	[Register ("android/location/LocationListener", DoNotGenerateAcw = true)]
	public interface ILocationListener : IJavaObject {
		void OnLocationChanged (Location location);
		void OnProviderDisabled (string provider);
		void OnProviderEnabled (string provider);
		void OnStatusChanged (string provider, [GeneratedEnum] Availability status, Bundle extras);
	}

	[Register ("android/location/LocationManager", DoNotGenerateAcw = true)]
	public class LocationManager : Java.Lang.Object {
		readonly List<ILocationListener> listeners = new List<ILocationListener> ();

		internal LocationManager ()
		{
		}

		// No provider is enabled on this device.
		public IList<string> GetProviders (Criteria criteria, bool enabledOnly) => new List<string> ();

		/// <summary>
		/// Always null here, unlike a device, where it names the best provider matching the
		/// criteria.
		/// </summary>
		public string GetBestProvider (Criteria criteria, bool enabledOnly) => null;

		public void RequestLocationUpdates (string provider, long minTime, float minDistance, ILocationListener listener)
		{
			if (string.IsNullOrEmpty (provider))
				throw new Java.Lang.IllegalArgumentException ("invalid provider: " + provider);
			// Listeners are only kept; unlike a device, this stub never calls any of their
			// methods.
			listeners.Add (listener);
		}

		public void RemoveUpdates (ILocationListener listener) => listeners.Remove (listener);
	}
}
