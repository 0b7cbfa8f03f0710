/*
 * Request naming a client and carrying an authentication token, with a check that both values are
 * present.
 */
using MibeNix.Interfaces;

namespace MibeNix.Models
{
    public class GetClientCashBackRequest : IRequestWithToken
    {
        public string ClientId { get; set; }
        public string AuthenticationToken { get; set; }

        /// <summary>
        /// Valid only when neither ClientId nor AuthenticationToken is null or empty.
        /// </summary>
        public bool IsValid()
        {
            return !string.IsNullOrEmpty(ClientId)
                && !string.IsNullOrEmpty(AuthenticationToken);
        }
    }
}
