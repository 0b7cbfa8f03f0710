// Stand-in for the Pushwoosh Xamarin binding: its FCM helper. A Pushwoosh message is one that
// carries Pushwoosh's "pw_msg" key; there is no Pushwoosh service here, so such a message is
// taken and goes nowhere.
using Android.Content;
using Firebase.Messaging;

namespace Pushwoosh {

	public static class PushwooshFcmHelper {
		public static bool IsPushwooshMessage (RemoteMessage remoteMessage) => remoteMessage?.Data.ContainsKey ("pw_msg") == true;

		public static bool OnMessageReceived (Context context, RemoteMessage remoteMessage) => IsPushwooshMessage (remoteMessage);
	}
}
