using MibeNix.Interfaces;

namespace MibeNix.Models
{
    /// <summary>
    /// Picks an insurance company; only the token is carried.
    /// </summary>
    public class ChooseInsuranceCompanyRequest : IRequestWithToken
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
