using MibeNix.Interfaces;

namespace MibeNix.Models
{
    /// <summary>
    /// Opens a card binding at the bank given by BankId.
    /// </summary>
    public class CreateBindingRequest : IRequestWithToken
    {
        public string ClientId { get; set; }
        public string DeviceId { get; set; }
        public string Language { get; set; }
        public int BankId { get; set; }

        public string AuthenticationToken { get; set; }

        /// <summary>
        /// Needs the client, the device and the token.
        /// </summary>
        public bool IsValid()
        {
            return !string.IsNullOrEmpty(ClientId)
                   && !string.IsNullOrEmpty(DeviceId)
                   && !string.IsNullOrEmpty(AuthenticationToken);
        }
    }
}
