// Stand-in for Mono.Android: Android.Provider.Settings, the device's settings. The device's
// Android id (Settings.Secure.AndroidId) is made once per data folder, so a fresh data folder is
// a new device, and kept in it (android_id).
using System;
using System.IO;
using Android.Content;
using Android.Runtime;

namespace Android.Provider {

	[Register ("android/provider/Settings", DoNotGenerateAcw = true)]
	public sealed class Settings : Java.Lang.Object {
		Settings ()
		{
		}

		[Register ("android/provider/Settings$Secure", DoNotGenerateAcw = true)]
		public sealed class Secure : Java.Lang.Object {
			public const string AndroidId = "android_id";

			static readonly object gate = new object ();

			Secure ()
			{
			}

			// The value of the setting; null for a setting this device doesn't have.
			public static string GetString (ContentResolver resolver, string name)
			{
				if (name != AndroidId)
					return null;
				string file = Path.Combine (Android.App.ActivityThread.Current.DataDir, "android_id");
				lock (gate) {
					if (!File.Exists (file))
						File.WriteAllText (file, Guid.NewGuid ().ToString ("N").Substring (0, 16));
					return File.ReadAllText (file);
				}
			}
		}
	}
}
