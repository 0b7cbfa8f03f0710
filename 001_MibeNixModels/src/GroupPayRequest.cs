/*
 * Batch payment request: a list of PaymentTransactionRequest items sent with one client, device
 * and token.
 */
namespace MibeNix.Models
{
    using System.Collections.Generic;
    using System.Linq;
    using MibeNix.Interfaces;

    public class GroupPayRequest
    {
        public string AuthenticationToken
        {
            get;
            set;
        }

        public string ClientId
        {
            get;
            set;
        }
        public string DeviceId
        {
            get;
            set;
        }
        public List<PaymentTransactionRequest> RequestsList { get; set; }

        /// <summary>
        /// Requires a non-null RequestsList with at least one item, so both null and an empty list
        /// fail. The other fields are not checked.
        /// </summary>
        public bool IsValid()
        {
            return RequestsList != null && RequestsList.Any();
        }
    }
}
