/*
 * Request for the providers a client has paid, identified by client id and phone, with a language
 * code.
 */
using MibeNix.Interfaces;

namespace MibeNix.Models
{
    public class GetPaidProvidersListRequest
    {
        public string ClientId { get; set; }
        public string Phone { get; set; }
        public int Language { get; set; }

        public string AuthenticationToken { get; set; }

        /// <summary>
        /// Requires ClientId and Phone. Language and AuthenticationToken are not checked.
        /// </summary>
        public bool IsValid()
        {
            return !string.IsNullOrEmpty(ClientId) && !string.IsNullOrEmpty(Phone);
        }
    }
}
