/*
 * Request for a client's invoices, identified by client, device and phone, with an authentication
 * token.
 */
namespace MibeNix.Models
{
    public class GetClientInvoiceRequest : MibeNix.Interfaces.IRequestWithToken
    {
        public string ClientId { get; set; }
        public string DeviceId { get; set; }
        public string Phone { get; set; }

        /// <summary>
        /// Valid only when ClientId, DeviceId and Phone are all non-empty. AuthenticationToken is
        /// not checked here.
        /// </summary>
        public bool IsValid()
        {
            return !string.IsNullOrEmpty(ClientId)
                   && !string.IsNullOrEmpty(DeviceId)
                   && !string.IsNullOrEmpty(Phone);
        }

        public string AuthenticationToken { get; set; }
    }
}
