using MibeNix.Interfaces;

namespace MibeNix.Models
{
    /// <summary>
    /// Creates a referral link; only the token is carried.
    /// </summary>
    public class CreateReferralLinkRequest : IRequestWithToken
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
