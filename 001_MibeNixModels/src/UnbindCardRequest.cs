/*
 * Asks to unbind a card from a client's device. IsValid needs Language, CardId, ClientId and
 * DeviceId to be non-empty. The token is not checked.
 */
using MibeNix.Enums;
using MibeNix.Interfaces;

namespace MibeNix.Models
{
    public class UnbindCardRequest : IRequestWithToken
    {

        public string ClientId { get; set; }

        public string DeviceId { get; set; }

        public string Language { get; set; }

        public string CardId { get; set; }

        public string AuthenticationToken { get; set; }

        public bool IsValid()
        {
            return (!string.IsNullOrEmpty(Language) &&
                    !string.IsNullOrEmpty(CardId) &&
                    !string.IsNullOrEmpty(ClientId) &&
                    !string.IsNullOrEmpty(DeviceId));
        }
    }
}
