using Android.App;
using Android.Content;
using MibeNix.Droid.Utility.DBManager;
using MibeNix.Models;

namespace MibeNix.Droid.Utility
{
    /// <summary>
    /// The signed-in user of this run: the settings row of the last login, or null when nobody is
    /// signed in.
    /// </summary>
    public static class CurrentUser
    {
        public static UserSettingsDbModel User { get; set; }

        /// <summary>
        /// The balances of the user's accounts as CheckBalance last gave them.
        /// </summary>
        public static CheckBalanceResponse BalanceInfo { get; set; }

        /// <summary>
        /// The name the user's wallet is known by over BLE (GetBle), once looked up.
        /// </summary>
        public static string BleName { get; set; }

        /// <summary>
        /// The user's coupons as last loaded; cleared on logout.
        /// </summary>
        public static CouponHistoryResponse Coupons { get; set; }

        /// <summary>
        /// The notification hub registration of this device (FirebaseIIDService), and its id or
        /// the error that kept it from registering.
        /// </summary>
        public static WindowsAzure.Messaging.Registration AzureRegistration { get; set; }
        public static string RegistrationInfo { get; set; }

        /// <summary>
        /// Saves User in the local database.
        /// </summary>
        public static void UpdateUserModel(Activity activity)
        {
            using (var dbManager = new DbManager(activity, activity))
            {
                dbManager.AddUserSettings(User);
            }
        }

        /// <summary>
        /// Takes the client's name, e-mail and phone, and the language stored on this device, into
        /// User and saves it.
        /// </summary>
        public static void UpdateUserModelByClient(Context context, ClientModel client)
        {
            User.Lang = UserSettings.ReadClientData(UserSettingsMapping.Lang, context);
            User.FirstName = client.FirstName;
            User.LastName = client.LastName;
            User.Email = client.Email;
            User.Phone = client.Phone;
            using (var dbManager = new DbManager(context))
            {
                dbManager.AddUserSettings(User);
            }
        }
    }
}
