/*
 * Invoice history request for one client and device, paged by FirstId and LastId and filtered by
 * an int Type.
 */
using MibeNix.Interfaces;

namespace MibeNix.Models
{
    public class InvoicenHistoryRequest : IRequestWithToken
    {
        public string ClientId { get; set; }

        public string DeviceId { get; set; }

        public string Phone { get; set; }

        public string FirstId { get; set; }

        public string LastId { get; set; }
        public int Type { get; set; }

        public string AuthenticationToken { get; set; }

        /// <summary>
        /// ClientId, DeviceId and Phone must all be non-empty. Page ids, Type and the token are not
        /// checked.
        /// </summary>
        public bool IsValid()
        {
            return !string.IsNullOrEmpty(ClientId) && !string.IsNullOrEmpty(DeviceId) && !string.IsNullOrEmpty(Phone);
        }
    }
}
