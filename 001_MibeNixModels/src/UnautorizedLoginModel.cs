/*
 * Extends UserLoginModel with a device name and type for a login that has no token.
 */
namespace MibeNix.Models
{
    public sealed class UnautorizedLoginModel : UserLoginModel
    {
        public string DeviceName { get; set; }
        public string DeviceType { get; set; }
        public int AcquisitionSourceId { get; set; }


        /// <summary>
        /// Sets the three base fields through the base constructor. AcquisitionSourceId stays 0.
        /// </summary>
        public UnautorizedLoginModel ( string username, string password, string deviceId, string deviceName, string deviceType) : base(username, password, deviceId)
        {
            this.DeviceName = deviceName;
            this.DeviceType = deviceType;
        }

        public UnautorizedLoginModel()
        {
            
        }

        /// <summary>
        /// Needs the base checks to pass and DeviceName and DeviceType not to be blank. This method
        /// hides the base IsValid rather than overriding it, so a call through a UserLoginModel
        /// reference runs only the base check.
        /// </summary>
        public bool IsValid()
        {
            return base.IsValid() && !string.IsNullOrWhiteSpace(DeviceName) && !string.IsNullOrWhiteSpace(DeviceType);
        }
    }
}
