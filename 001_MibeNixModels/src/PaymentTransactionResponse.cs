/*
 * Reports a provider payment result with PaymentSystemId, Status and ProviderId, plus ErrorNumber
 * and two optional error strings next to HasError and Message.
 */
using MibeNix.Interfaces;

namespace MibeNix.Models
{
    public class PaymentTransactionResponse : IResponse
    {
        public string PaymentSystemId { get; set; }
        public string Status { get; set; }
        public bool HasError { get; set; }
        public string Message { get; set; }
        public int ErrorNumber { get; set; }
        public string ErrorOptionalFirst { get; set; }
        public string ErrorOptionalSecond { get; set; }
        public string ProviderId { get; set; }
    }
}
