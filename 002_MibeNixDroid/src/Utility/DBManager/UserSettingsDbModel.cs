using SQLite;

namespace MibeNix.Droid.Utility.DBManager
{
    /// <summary>
    /// The settings of one user of this device. The states are 1 for on, 0 for off.
    /// </summary>
    [Table("UserSettings")]
    public class UserSettingsDbModel
    {
        [PrimaryKey]
        public string ClientId { get; set; }

        public string Phone { get; set; }
        public int UserLoginState { get; set; }
        public int PinActivatedState { get; set; }
        public int GetGeoNotifications { get; set; }
    }
}
