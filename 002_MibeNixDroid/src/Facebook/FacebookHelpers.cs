/*
 * Logs a named app event to Facebook's analytics, through a logger created for the given context
 * on each call.
 */
using Android.Content;
using Xamarin.Facebook.AppEvents;

namespace MibeNix.Droid.Facebook
{
    /// <summary>
    /// Facebook app events.
    /// </summary>
    public static class FacebookHelpers
    {
        public static void logFacebookEvent(string name, Context context)
        {
            AppEventsLogger.NewLogger(context).LogEvent(name);
        }
    }
}
