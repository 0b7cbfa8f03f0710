// Stand-in for Xamarin.Azure.NotificationHubs.Android (WindowsAzure.Messaging): the notification
// hub client. There is no hub to reach here (the app names it only by placeholders), so
// registering fails as it does when the hub can't be reached, and unregistering does nothing.
using Android.Content;
using Android.Runtime;

namespace WindowsAzure.Messaging {

	[Register ("com/microsoft/windowsazure/messaging/NotificationHub", DoNotGenerateAcw = true)]
	public class NotificationHub : Java.Lang.Object {
		public NotificationHub (string notificationHubPath, string connectionString, Context context)
		{
			NotificationHubPath = notificationHubPath;
		}

		public string NotificationHubPath { get; }

		public void UnregisterAll (string pnsHandle)
		{
		}

		public Registration Register (string pnsHandle, params string [] tags)
		{
			throw new Java.Lang.Exception ("The notification hub " + NotificationHubPath + " can't be reached");
		}
	}

	[Register ("com/microsoft/windowsazure/messaging/Registration", DoNotGenerateAcw = true)]
	public class Registration : Java.Lang.Object {
		public string RegistrationId { get; protected set; }
		public string PNSHandle { get; protected set; }
	}
}
