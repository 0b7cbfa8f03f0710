/*
 * Carries a payment to a provider: four free-form inputs, a string Amount, a decimal Commission,
 * currency, language and sender details. IsValid needs non-empty ProviderId, ClientId, DeviceId
 * and Amount. It does not parse Amount, so any non-empty text, such as "abc", passes.
 */
using System;
using MibeNix.Interfaces;

namespace MibeNix.Models
{
    public class PaymentTransactionRequest : IRequestWithToken
    {
        public string ProviderId { get; set; }
        public string ClientId { get; set; }
        public string DeviceId { get; set; }
        public string Input1 { get; set; }
        public string Input2 { get; set; }
        public string Input3 { get; set; }
        public string Input4 { get; set; }
        public string balance_details { get; set; }
        public string CurrencyIso { get; set; }
        /// <summary>
        /// As a value type, an unset SystemTime is DateTime.MinValue rather than null.
        /// </summary>
        public DateTime SystemTime { get; set; }
        public string Amount { get; set; }
        public decimal Commission { get; set; }
        public string AuthenticationToken { get; set; }
        public string SenderPhone { get; set; }
        public int Language { get; set; }

        public bool IsValid()
        {
            return !string.IsNullOrEmpty(ProviderId) && !string.IsNullOrEmpty(ClientId) && !string.IsNullOrEmpty(DeviceId) && !string.IsNullOrEmpty(Amount);
        }
    }
}
