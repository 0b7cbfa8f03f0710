/*
 * Sign-in data that AutorizationServiceWrapper.FacebookLogin posts as JSON; its IsValid check
 * gates the call before any request is made.
 */
namespace MibeNix.Models
{
    /// <summary>
    /// Login through a Facebook account for a client on a device.
    /// </summary>
    public class FacebookLoginModel
    {
        public string UserIdentifier { get; set; }
        public int AcquisitionSourceId { get; set; }
        public string DeviceId { get; set; }
        public string DeviceName { get; set; }
        public string DeviceType { get; set; }
        public long ClientId { get; set; }
        public string FbId { get; set; }

        /// <summary>
        /// Whitespace-only counts as missing; ClientId, AcquisitionSourceId and the device name and
        /// type are not checked.
        /// </summary>
        public bool IsValid()
        {
            return !string.IsNullOrWhiteSpace(UserIdentifier)
                   && !string.IsNullOrWhiteSpace(DeviceId)
                   && !string.IsNullOrWhiteSpace(FbId);
        }
    }
}
