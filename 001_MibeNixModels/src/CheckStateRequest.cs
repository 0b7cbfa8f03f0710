using MibeNix.Interfaces;

namespace MibeNix.Models
{
    /// <summary>
    /// Polls the state of a QR authorization.
    /// </summary>
    public class CheckStateRequest : IRequestWithToken
    {
        public string Hash { get; set; }
        public string TrxnAuthID { get; set; }

        public string AuthenticationToken { get; set; }

        /// <summary>
        /// Needs the hash, the authorization id and the token.
        /// </summary>
        public bool IsValid()
        {
            return !string.IsNullOrEmpty(Hash)
                   && !string.IsNullOrEmpty(TrxnAuthID)
                   && !string.IsNullOrEmpty(AuthenticationToken);
        }
    }
}
