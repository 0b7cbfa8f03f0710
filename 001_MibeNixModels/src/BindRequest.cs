using MibeNix.Interfaces;

namespace MibeNix.Models
{
    /// <summary>
    /// Completes a card binding for the order the server opened in CreateBinding.
    /// </summary>
    public class BindRequest : IRequestWithToken
    {
        public string ClientId { get; set; }
        public string DeviceId { get; set; }
        public string OrderNumber { get; set; }
        public string Language { get; set; }
        public int BankId { get; set; }

        public string AuthenticationToken { get; set; }

        /// <summary>
        /// Needs the client, the device, the order number and the token; Language and BankId are
        /// not checked.
        /// </summary>
        public bool IsValid()
        {
            return !string.IsNullOrEmpty(ClientId)
                   && !string.IsNullOrEmpty(DeviceId)
                   && !string.IsNullOrEmpty(OrderNumber)
                   && !string.IsNullOrEmpty(AuthenticationToken);
        }
    }
}
