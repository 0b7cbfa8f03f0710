/*
 * Starts a wallet refill through a bank. Amount is a whole number.
 */
using MibeNix.Enums;
using MibeNix.Interfaces;

using Newtonsoft.Json;

namespace MibeNix.Models
{
    public class WalletRefillRequest : IRequestWithToken
    {
        public string ClientId { get; set; }

        public string DeviceId { get; set; }

        public string OrderNumber { get; set; }

        public string Language { get; set; }

        public int Amount { get; set; }

        public int BankId { get; set; }

        public string AuthenticationToken { get; set; }

        /// <summary>
        /// Needs OrderNumber, Language, ClientId and DeviceId to be non-empty. Amount and BankId
        /// may stay 0.
        /// </summary>
        public bool IsValid()
        {
            return !(string.IsNullOrEmpty(OrderNumber) || string.IsNullOrEmpty(Language) || string.IsNullOrEmpty(ClientId) || string.IsNullOrEmpty(DeviceId));
        }
    }
}
