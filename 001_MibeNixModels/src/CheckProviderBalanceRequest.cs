using MibeNix.Interfaces;

namespace MibeNix.Models
{
    /// <summary>
    /// Asks a provider for the debt of one account; only the token is carried.
    /// </summary>
    public class CheckProviderBalanceRequest : IRequestWithToken
    {
        public string AuthenticationToken { get; set; }

        /// <summary>
        /// Only the token is required.
        /// </summary>
        public bool IsValid()
        {
            return !string.IsNullOrEmpty(AuthenticationToken);
        }
    }
}
