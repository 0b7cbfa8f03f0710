using MibeNix.Interfaces;

namespace MibeNix.Models
{
    /// <summary>
    /// Opens a card binding that also refills the wallet by Amount.
    /// </summary>
    public class CreateBindingForRefillRequest : IRequestWithToken
    {
        public string ClientId { get; set; }
        public string DeviceId { get; set; }
        public string Language { get; set; }
        public int Amount { get; set; }
        public int BankId { get; set; }

        public string AuthenticationToken { get; set; }

        /// <summary>
        /// Needs the client, the device, a positive amount and the token.
        /// </summary>
        public bool IsValid()
        {
            return !string.IsNullOrEmpty(ClientId)
                   && !string.IsNullOrEmpty(DeviceId)
                   && Amount > 0
                   && !string.IsNullOrEmpty(AuthenticationToken);
        }
    }
}
