using MibeNix.Interfaces;

namespace MibeNix.Models
{
    /// <summary>
    /// Asks whether the BLE pop-up is shown for a client.
    /// </summary>
    public class BlePopUpStateRequest : IRequestWithToken
    {
        public string ClientId { get; set; }

        public string AuthenticationToken { get; set; }

        /// <summary>
        /// Needs ClientId, which is sent in the query, and the token.
        /// </summary>
        public bool IsValid()
        {
            return !string.IsNullOrEmpty(ClientId)
                   && !string.IsNullOrEmpty(AuthenticationToken);
        }
    }
}
