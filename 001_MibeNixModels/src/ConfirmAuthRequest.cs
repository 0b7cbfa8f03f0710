using MibeNix.Interfaces;

namespace MibeNix.Models
{
    /// <summary>
    /// Confirms a QR authorization, or its reversal when RevTrnxId is set.
    /// </summary>
    public class ConfirmAuthRequest : IRequestWithToken
    {
        public string TrxnAuthID { get; set; }
        public string Currency { get; set; }
        public string ClientHash { get; set; }
        public string ClientId { get; set; }
        public string DeviceId { get; set; }
        public string SenderPhone { get; set; }
        public long RevTrnxId { get; set; }

        public string AuthenticationToken { get; set; }

        /// <summary>
        /// Needs the authorization id, the client hash, the client, the device and the token.
        /// </summary>
        public bool IsValid()
        {
            return !string.IsNullOrEmpty(TrxnAuthID)
                   && !string.IsNullOrEmpty(ClientHash)
                   && !string.IsNullOrEmpty(ClientId)
                   && !string.IsNullOrEmpty(DeviceId)
                   && !string.IsNullOrEmpty(AuthenticationToken);
        }
    }
}
