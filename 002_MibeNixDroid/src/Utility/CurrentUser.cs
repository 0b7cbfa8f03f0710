using MibeNix.Droid.Utility.DBManager;

namespace MibeNix.Droid.Utility
{
    /// <summary>
    /// The signed-in user of this run: the settings row of the last login, or null when nobody is
    /// signed in.
    /// </summary>
    public static class CurrentUser
    {
        public static UserSettingsDbModel User { get; set; }
    }
}
