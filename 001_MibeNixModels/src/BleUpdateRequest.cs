using MibeNix.Interfaces;

namespace MibeNix.Models
{
    /// <summary>
    /// Updates the BLE name with the amount to receive.
    /// </summary>
    public class BleUpdateRequest : IRequestWithToken
    {
        public string BleName { get; set; }
        public decimal Amount { get; set; }
        public string ClientId { get; set; }
        public string DeviceId { get; set; }

        public string AuthenticationToken { get; set; }

        /// <summary>
        /// Needs the BLE name, the client, the device and the token; Amount is not checked.
        /// </summary>
        public bool IsValid()
        {
            return !string.IsNullOrEmpty(BleName)
                   && !string.IsNullOrEmpty(ClientId)
                   && !string.IsNullOrEmpty(DeviceId)
                   && !string.IsNullOrEmpty(AuthenticationToken);
        }
    }
}
