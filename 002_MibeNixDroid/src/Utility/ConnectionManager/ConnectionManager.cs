using Android.App;
using Android.Content;
using Android.Net;

namespace MibeNix.Droid.Utility.ConnectionManager
{
    /// <summary>
    /// Asks the device whether it has a network connection.
    /// </summary>
    public static class ConnectionManager
    {
        public static bool CheckNetworkConnection()
        {
            var connectivityManager = (ConnectivityManager)Application.Context.GetSystemService(Context.ConnectivityService);
            NetworkInfo networkInfo = connectivityManager.ActiveNetworkInfo;
            return networkInfo != null && networkInfo.IsConnected;
        }
    }
}
