using MibeNix.Interfaces;

namespace MibeNix.Models
{
    /// <summary>
    /// Asks for the number of notifications of a client on a device.
    /// </summary>
    public class CountNotificationRequest : IRequestWithToken
    {
        public string ClientId { get; set; }
        public string DeviceId { get; set; }

        public string AuthenticationToken { get; set; }

        /// <summary>
        /// Needs the client, the device and the token.
        /// </summary>
        public bool IsValid()
        {
            return !string.IsNullOrEmpty(ClientId)
                   && !string.IsNullOrEmpty(DeviceId)
                   && !string.IsNullOrEmpty(AuthenticationToken);
        }
    }
}
