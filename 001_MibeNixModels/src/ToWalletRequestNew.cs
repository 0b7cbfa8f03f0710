/*
 * Carries the same wallet transfer as ToWalletRequest, plus BleTransactionId.
 */
using MibeNix.Enums;
using MibeNix.Interfaces;

namespace MibeNix.Models
{
    public class ToWalletRequestNew : IRequestWithToken
    {

        public string ClientId { get; set; }

        public string DeviceId { get; set; }

        public string SourceAccount { get; set; }

        public string DestinationAccount { get; set; }

        public string PaymentAmount { get; set; }

        public string PaymentCurrency { get; set; }

        public string Narrative { get; set; }

        public string SenderPhone { get; set; }

        public string ReceiverPhone { get; set; }

        public long BleTransactionId { get; set; }

        /// <summary>
        /// Uses the same seven checks as ToWalletRequest. BleTransactionId is never checked, so the
        /// default 0 passes.
        /// </summary>
        public bool IsValid()
        {
            return (!string.IsNullOrEmpty(SourceAccount) &&
                    !string.IsNullOrEmpty(DestinationAccount) &&
                    !string.IsNullOrEmpty(PaymentAmount) &&
                    !string.IsNullOrEmpty(PaymentCurrency) &&
                    !string.IsNullOrEmpty(Narrative) &&
                    !string.IsNullOrEmpty(ClientId) &&
                    !string.IsNullOrEmpty(DeviceId));
        }

        public string AuthenticationToken { get; set; }
    }
}
