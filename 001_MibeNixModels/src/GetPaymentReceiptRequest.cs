/*
 * Carries the fields needed to ask for a payment receipt; IsValid requires TransactionId, Phone
 * and ClientId to be non-empty.
 */
using MibeNix.Interfaces;

namespace MibeNix.Models
{
    public class GetPaymentReceiptRequest: IRequestWithToken
    {
        public string ClientId { get; set; }
        public string AuthenticationToken { get; set; }
        public string TransactionId { get; set; }
        public string Phone { get; set; }
        public string TransactionType { get; set; }

        /// <summary>
        /// AuthenticationToken and TransactionType are not checked, so a request with either one
        /// null still passes.
        /// </summary>
        public bool IsValid()
        {
            return !string.IsNullOrEmpty(TransactionId) && !string.IsNullOrEmpty(Phone) && !string.IsNullOrEmpty(ClientId);
        }
    }   
}
