/*
 * Collects the app's fixed branding and service settings: package and store identifiers, the
 * deep-link scheme and host, Firebase values, a PIN timeout, and the notification hub's connection
 * string and name.
 */
namespace MibeNix
{
	public class WhiteLabel
	{
		/// <summary>
		/// Every member is const, so its value is compiled into any assembly that references it,
		/// and changing one means rebuilding those callers too.
		/// </summary>
		public const int AcquisitionId = 0;
		public const string SenderID = "YOUR_FCM_SENDER_ID";
		public const string PackageId = "com.example.mibenix";
		public const string DeepLinkScheme = "mibenix";
		public const string AppStoreId = "YOUR_APP_STORE_ID";
		public const string IosTeamId = "YOUR_IOS_TEAM_ID";
		public const string DeepLinkHost = "walletlink";
		public const int PinTimeout = 60;

		public const string AppName = "MibeNix";
		public const string FireBaseAppId = "YOUR_FIREBASE_APP_ID";
		public const string FireBaseApiKey = "YOUR_FIREBASE_API_KEY";
		public const string ListenConnectionString = "Endpoint=sb://mibenix.servicebus.windows.net/;SharedAccessKeyName=DefaultListenSharedAccessSignature;SharedAccessKey=YOUR_SHARED_ACCESS_KEY";
		public const string NotificationHubName = "mibenixproduction";
	}
}
