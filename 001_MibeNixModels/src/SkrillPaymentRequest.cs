/*
 * Carries a payment amount and currency for a client. IsValid needs ClientId, Currency and the
 * token to be non-empty and Amount to be above 0, so a zero or negative amount fails. DeviceId and
 * Language are not checked.
 */
using MibeNix.Interfaces;

namespace MibeNix.Models
{
    public class SkrillPaymentRequest : IRequestWithToken
    {
        public string ClientId { get; set; }
        public string DeviceId { get; set; }
        public string Language { get; set; }
        public string Currency { get; set; }
        public decimal Amount { get; set; }
        public string AuthenticationToken { get; set; }

        public bool IsValid()
        {
            return !string.IsNullOrEmpty(ClientId) && !string.IsNullOrEmpty(Currency) && Amount > 0 && !string.IsNullOrEmpty(AuthenticationToken);
        }
    }
}
