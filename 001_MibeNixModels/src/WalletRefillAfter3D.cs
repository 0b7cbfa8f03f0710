/*
 * Finishes a wallet refill by order after a 3-D Secure step.
 */
using MibeNix;

using Newtonsoft.Json;
using MibeNix.Enums;
using MibeNix.Interfaces;

namespace MibeNix.Models
{
    public class WalletRefillAfter3D : IRequestWithToken
    {
        public string ClientId { get; set; }

        public string DeviceId { get; set; }

        public string OrderNum { get; set; }

        public int Amount { get; set; }

        public string mdOrder { get; set; }

        public string CardId { get; set; }

        public string SenderPhone { get; set; }

        public string AuthenticationToken { get; set; }

        /// <summary>
        /// Needs ClientId and mdOrder to be non-empty. Amount, CardId and DeviceId are not checked.
        /// </summary>
        public bool IsValid()
        {
            return !(string.IsNullOrEmpty(ClientId) || string.IsNullOrEmpty(mdOrder));
        }

    }
}
