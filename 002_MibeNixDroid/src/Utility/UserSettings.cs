using Android.App;
using Android.Content;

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
    }
}
