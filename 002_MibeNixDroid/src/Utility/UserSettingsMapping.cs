namespace MibeNix.Droid.Utility
{
    /// <summary>
    /// Keys of the values UserSettings keeps in the app's preferences.
    /// </summary>
    public static class UserSettingsMapping
    {
        /// <summary>
        /// The chosen language: "hy", "ru" or "en".
        /// </summary>
        public const string Lang = "Lang";

        /// <summary>
        /// The phone of the last signed-in user; empty when nobody is signed in.
        /// </summary>
        public const string LastLogin = "LastLogin";
    }
}
