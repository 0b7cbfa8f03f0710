using System.Threading.Tasks;
using Android.App;
using Android.Content;
using MibeNix.Models;
using MibeNix.Utility;
using MibeNix.Wrappers;

namespace MibeNix.Droid.Utility
{
    /// <summary>
    /// Key-value settings kept in the application's preferences. Activities read the language in
    /// AttachBaseContext, before their own base context exists, so the preferences are always the
    /// application's, whatever context the caller passes.
    /// </summary>
    public static class UserSettings
    {
        private const string PreferencesName = "MibeNix.Settings";
        private const string AuthenticationToken = "AuthenticationToken";
        private const string PinExpiration = "PinExpiration";

        private static ISharedPreferences Preferences
        {
            get { return Application.Context.GetSharedPreferences(PreferencesName, FileCreationMode.Private); }
        }

        /// <summary>
        /// The stored value, or an empty string when there is none.
        /// </summary>
        public static string ReadClientData(string key, Context ctx)
        {
            return Preferences.GetString(key, "");
        }

        public static void WriteClientData(string key, string value, Context ctx)
        {
            Preferences.Edit().PutString(key, value).Commit();
        }

        /// <summary>
        /// The forms that services and receivers use, with no activity at hand.
        /// </summary>
        public static string ReadClientData(string key, Activity activity, Context ctx)
        {
            return ReadClientData(key, ctx);
        }

        public static void WriteClientData(string key, string value, Activity activity, Context ctx)
        {
            WriteClientData(key, value, ctx);
        }

        /// <summary>
        /// Notes when the user last left a signed-in screen (PinExpiration), the time the PIN
        /// timeout counts from.
        /// </summary>
        public static void RenewPinExpiration()
        {
            WriteClientData(PinExpiration, System.DateTime.Now.ToString("o", System.Globalization.CultureInfo.InvariantCulture), Application.Context);
        }

        /// <summary>
        /// The token of the last refresh.
        /// </summary>
        public static string GetAuthenticationToken(Activity activity)
        {
            return ReadClientData(AuthenticationToken, activity);
        }

        /// <summary>
        /// Gets a new token for the signed-in user: the Basic key is
        /// "{DeviceId}.{ClientId}:{Secret}", the client is mobile or else the user's phone. A
        /// refused refresh keeps the old token. True when a new token came.
        /// </summary>
        public static async Task<bool> RefreshAuthenticationToken(AutorizationServiceWrapper wrapper, Activity activity, string mobile = "")
        {
            var user = CurrentUser.User;
            if (user == null)
            {
                return false;
            }
            string key = Helpers.Base64Encode(user.DeviceId + "." + user.ClientId + ":" + user.Secret);
            TokenModel token = await wrapper.GetAuthorizationTokenData(key, string.IsNullOrEmpty(mobile) ? user.Phone : mobile);
            if (!token.HasError)
            {
                WriteClientData(AuthenticationToken, token.access_token, activity);
            }
            return !token.HasError;
        }
    }
}
