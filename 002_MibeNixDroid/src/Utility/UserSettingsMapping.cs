namespace MibeNix.Droid.Utility
{
    /// <summary>
    /// Keys of the values UserSettings keeps in the app's preferences.
    /// </summary>
    public static class UserSettingsMapping
    {
        /// <summary>
        /// "true" while the main screen is in the foreground, "false" once it has stopped.
        /// </summary>
        public const string IsAppRunning = "IsAppRunning";

        /// <summary>
        /// The last balance the app saw, as "account:balance" of the first account.
        /// </summary>
        public const string LastBalance = "LastBalance";

        /// <summary>
        /// The chosen language: "hy", "ru" or "en".
        /// </summary>
        public const string Lang = "Lang";

        /// <summary>
        /// The phone of the last signed-in user; empty when nobody is signed in.
        /// </summary>
        public const string LastLogin = "LastLogin";

        /// <summary>
        /// A command a push notification leaves for the app ("CheckBalance").
        /// </summary>
        public const string Command = "Command";

        /// <summary>
        /// The last scheduler notification, as "body~title".
        /// </summary>
        public const string SchedulerNotification = "SchedulerNotification";

        /// <summary>
        /// The payment code shown on the QR pay screen, for NFC; empty once it is cancelled.
        /// </summary>
        public const string QrForNfc = "QrForNfc";

        /// <summary>
        /// The referral link id of the client who invited this user; sent with the registration
        /// (SetReferral), then emptied.
        /// </summary>
        public const string ReferrerGID = "ReferrerGID";
    }
}
