// Stand-in for Xamarin.Facebook.Android (the Facebook SDK): its app events logger. There is no
// Facebook service here, so a logged event goes nowhere.
using Android.Content;

namespace Xamarin.Facebook.AppEvents {

	public class AppEventsLogger : Java.Lang.Object {
		AppEventsLogger ()
		{
		}

		public static AppEventsLogger NewLogger (Context context) => new AppEventsLogger ();

		public void LogEvent (string eventName)
		{
		}
	}
}
