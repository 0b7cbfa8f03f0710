using MibeNix.Interfaces;

namespace MibeNix.Models
{
    /// <summary>
    /// Asks for the balances of a client's accounts and cards.
    /// </summary>
    public class CheckBalanceRequest : IRequestWithToken
    {
        public string ClientId { get; set; }
        public string DeviceId { get; set; }
        public bool IsClient { get; set; }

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
