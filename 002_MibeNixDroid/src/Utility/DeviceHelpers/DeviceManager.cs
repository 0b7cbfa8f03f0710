using Android.Content;
using Android.OS;
using Android.Provider;

namespace MibeNix.Droid.Utility.DeviceHelpers
{
    /// <summary>
    /// What the server is told about this device when a client signs up or in on it.
    /// </summary>
    public static class DeviceManager
    {
        /// <summary>
        /// The device's Android id.
        /// </summary>
        public static string GetDeviceId(Context context)
        {
            return Settings.Secure.GetString(context.ContentResolver, Settings.Secure.AndroidId);
        }

        public static string GetDeviceName()
        {
            return Build.Manufacturer + " " + Build.Model;
        }

        public static string GetDeviceType()
        {
            return "Android";
        }
    }
}
