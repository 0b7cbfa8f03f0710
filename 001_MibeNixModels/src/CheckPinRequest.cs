using MibeNix.Interfaces;

namespace MibeNix.Models
{
    /// <summary>
    /// PIN check for a client on a device.
    /// </summary>
    public class CheckPinRequest : IRequestWithToken
    {
        public string ClientId { get; set; }
        public string DeviceId { get; set; }
        public string Pin { get; set; }

        public string AuthenticationToken { get; set; }

        /// <summary>
        /// Needs the client, the device, the PIN and the token.
        /// </summary>
        public bool IsValid()
        {
            return !string.IsNullOrEmpty(ClientId)
                   && !string.IsNullOrEmpty(DeviceId)
                   && !string.IsNullOrEmpty(Pin)
                   && !string.IsNullOrEmpty(AuthenticationToken);
        }
    }
}
