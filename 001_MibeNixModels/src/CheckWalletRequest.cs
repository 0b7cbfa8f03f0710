using MibeNix.Interfaces;

namespace MibeNix.Models
{
    /// <summary>
    /// Looks up a wallet or BLE entry. Id is a phone number, a wallet id or a BLE name, by call.
    /// </summary>
    public class CheckWalletRequest : IRequestWithToken
    {
        public string Id { get; set; }

        public string AuthenticationToken { get; set; }

        /// <summary>
        /// Needs Id, which goes into the query, and the token.
        /// </summary>
        public bool IsValid()
        {
            return !string.IsNullOrEmpty(Id)
                   && !string.IsNullOrEmpty(AuthenticationToken);
        }
    }
}
