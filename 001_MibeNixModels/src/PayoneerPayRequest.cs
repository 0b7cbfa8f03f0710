/*
 * Carries a payment to PayeeId with Amount and Currency as strings; it defines no IsValid, so
 * nothing here checks that any field is set.
 */
using MibeNix.Interfaces;

namespace MibeNix.Models
{
    public class PayoneerPayRequest : IRequestWithToken
    {
        public string PayeeId { get; set; }
        public string Amount { get; set; }
        public string Currency { get; set; }
        public string DeviceId { get; set; }
        public string ClientId { get; set; }
        public string AuthenticationToken { get; set; }
    }
}
