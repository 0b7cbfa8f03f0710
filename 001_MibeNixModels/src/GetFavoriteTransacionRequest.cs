/*
 * Request for a client's favorite transactions.
 */
using MibeNix.Interfaces;

namespace MibeNix.Models
{
    public class GetFavoriteTransacionRequest : IRequestWithToken
    {
        /// <summary>
        /// Requires non-empty ClientID and AuthenticationToken. No other data is carried.
        /// </summary>
        public bool IsValid()
        {
            return !string.IsNullOrEmpty(ClientID) && !string.IsNullOrEmpty(AuthenticationToken);
        }
        public string AuthenticationToken { get; set; }

        public string ClientID { get; set; }
    }
}
