/*
 * Carries a transfer into a wallet. IsValid checks the fields a transfer needs before the request
 * is sent.
 */
using MibeNix.Enums;
using MibeNix.Interfaces;

namespace MibeNix.Models
{
    public class ToWalletRequest : IRequestWithToken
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

        /// <summary>
        /// Needs all seven listed fields to be non-empty. SenderPhone, ReceiverPhone and
        /// AuthenticationToken are not checked. A PaymentAmount such as "abc" passes, and so does
        /// whitespace, since only null and "" fail.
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
