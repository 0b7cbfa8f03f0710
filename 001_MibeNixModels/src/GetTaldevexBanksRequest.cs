using MibeNix.Interfaces;

namespace MibeNix.Models
{
    /// <summary>
    /// Asks for the Taldevex bank list; only the token is carried.
    /// </summary>
    public class GetTaldevexBanksRequest : IRequestWithToken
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
