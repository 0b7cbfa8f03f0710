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

        /// <summary>
        /// This device's id, and the id the server gave the device.
        /// </summary>
        public string DeviceId { get; set; }
        public string ServerDeviceId { get; set; }

        /// <summary>
        /// MD5 of the password followed by the phone, as the server keeps it.
        /// </summary>
        public string Secret { get; set; }

        public string Lang { get; set; }

        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string Email { get; set; }

        /// <summary>
        /// Whether the PIN screen opens the fingerprint dialog by itself (FingerStateEnum).
        /// </summary>
        public int UserFingerState { get; set; }
        public int UserLoginState { get; set; }
        public int PinActivatedState { get; set; }
        public int GetGeoNotifications { get; set; }
    }
}
