using MibeNix.Interfaces;

namespace MibeNix.Models
{
    /// <summary>
    /// Asks for a QR code to pay from the given account.
    /// </summary>
    public class GenerateQrRequest : IRequestWithToken
    {
        public string ClientAccountNumber { get; set; }
        public string ClientDeviceID { get; set; }
        public string ClientGeoLocation { get; set; }
        public string ClientHash { get; set; }
        public string ClientID { get; set; }

        public string AuthenticationToken { get; set; }

        /// <summary>
        /// Needs the account, the device, the hash, the client and the token; the location may be
        /// empty.
        /// </summary>
        public bool IsValid()
        {
            return !string.IsNullOrEmpty(ClientAccountNumber)
                   && !string.IsNullOrEmpty(ClientDeviceID)
                   && !string.IsNullOrEmpty(ClientHash)
                   && !string.IsNullOrEmpty(ClientID)
                   && !string.IsNullOrEmpty(AuthenticationToken);
        }
    }
}
