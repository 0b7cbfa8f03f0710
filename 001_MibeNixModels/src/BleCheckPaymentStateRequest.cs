using MibeNix.Interfaces;

namespace MibeNix.Models
{
    /// <summary>
    /// Asks for the state of a payment made over BLE. The ids are numbers here, not strings.
    /// </summary>
    public class BleCheckPaymentStateRequest : IRequestWithToken
    {
        public long BleTransactionID { get; set; }
        public long ClientId { get; set; }
        public string DeviceId { get; set; }

        public string AuthenticationToken { get; set; }

        /// <summary>
        /// The transaction and client ids must be positive and the token set.
        /// </summary>
        public bool IsValid()
        {
            return BleTransactionID > 0
                   && ClientId > 0
                   && !string.IsNullOrEmpty(AuthenticationToken);
        }
    }
}
