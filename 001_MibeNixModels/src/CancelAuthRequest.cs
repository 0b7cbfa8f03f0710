using MibeNix.Interfaces;

namespace MibeNix.Models
{
    /// <summary>
    /// Cancels a pending QR authorization.
    /// </summary>
    public class CancelAuthRequest : IRequestWithToken
    {
        public string TrxnAuthID { get; set; }
        public string ClientHash { get; set; }

        public string AuthenticationToken { get; set; }

        /// <summary>
        /// Needs the authorization id, the client hash and the token.
        /// </summary>
        public bool IsValid()
        {
            return !string.IsNullOrEmpty(TrxnAuthID)
                   && !string.IsNullOrEmpty(ClientHash)
                   && !string.IsNullOrEmpty(AuthenticationToken);
        }
    }
}
