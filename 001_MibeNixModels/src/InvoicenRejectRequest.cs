/*
 * Request to set a new State on the invoice with the given Id, with a comment, for one client,
 * device and phone.
 */
using MibeNix.Interfaces;

namespace MibeNix.Models
{
    public class InvoicenRejectRequest : IRequestWithToken
    {
        public string ClientId { get; set; }

        public string DeviceId { get; set; }

        public string Phone { get; set; }

        public long Id { get; set; }
        public string Comment { get; set; }
        public int State { get; set; }
        public string AuthenticationToken { get; set; }
        /// <summary>
        /// State must be above 1, so 0 or 1 fails. For example, State 2 with all three identifiers
        /// set passes. Id is not checked, so 0 still passes.
        /// </summary>
        public bool IsValid()
        {
            return !string.IsNullOrEmpty(ClientId) && !string.IsNullOrEmpty(DeviceId) && !string.IsNullOrEmpty(Phone) && State > 1;
        }
    }
}
