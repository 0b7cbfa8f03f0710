/*
 * Request for one invoice item by Id, with client and language.
 */
using MibeNix.Interfaces;

namespace MibeNix.Models
{
    public class InvoiceItemRequest : IRequestWithToken
    {
        public string ClientId { get; set; }
        public string Id { get; set; }
        public int Language { get; set; }
        public string AuthenticationToken { get; set; }
        /// <summary>
        /// Only Id is required, so ClientId and the token may be empty.
        /// </summary>
        public bool IsValid()
        {
            return !string.IsNullOrEmpty(Id);
        }
    }
}
