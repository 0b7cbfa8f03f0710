/*
 * Request for an invoice code by invoice id, client and language.
 */
namespace MibeNix.Models
{
    public class GetInvoiceCodeRequest : MibeNix.Interfaces.IRequestWithToken
    {
        public string ClientId { get; set; }

        public string AuthenticationToken { get; set; }

        public string InvId { get; set; }
        public string lang { get; set; }

        /// <summary>
        /// InvId and ClientId must be non-empty. lang and AuthenticationToken are not checked.
        /// </summary>
        public bool IsValid()
        {
            return !string.IsNullOrEmpty(InvId) && !string.IsNullOrEmpty(ClientId);
        }
    }
}
