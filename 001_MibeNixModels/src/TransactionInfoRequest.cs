/*
 * Asks for one transaction's details by Id for a client and phone.
 */
using MibeNix.Interfaces;

namespace MibeNix.Models
{
    public class TransactionInfoRequest : IRequestWithToken
    {
        public string ClientId { get; set; }

        public string AuthenticationToken { get; set; }

        public string Id { get; set; }

        public string Phone { get; set; }

        public int Language { get; set; }

        /// <summary>
        /// Needs Id, Phone and ClientId to be non-empty. Language may stay 0 and the token may be
        /// null.
        /// </summary>
        public bool IsValid()
        {
            return (!string.IsNullOrEmpty(Id) && !string.IsNullOrEmpty(Phone) && !string.IsNullOrEmpty(ClientId));

        }
    }
}
