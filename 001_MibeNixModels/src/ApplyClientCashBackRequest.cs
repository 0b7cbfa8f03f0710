using MibeNix.Interfaces;

namespace MibeNix.Models
{
    /// <summary>
    /// Applies the client's cashback; only the token is carried.
    /// </summary>
    public class ApplyClientCashBackRequest : IRequestWithToken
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
