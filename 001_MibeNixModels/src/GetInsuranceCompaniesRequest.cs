/*
 * Request for the insurance company list that needs only an authentication token.
 */
using MibeNix.Interfaces;

namespace MibeNix.Models
{
    public class GetInsuranceCompaniesRequest : IRequestWithToken
    {
        /// <summary>
        /// Valid whenever AuthenticationToken is non-empty.
        /// </summary>
        public bool IsValid()
        {
            return !string.IsNullOrEmpty(AuthenticationToken);
        }

        public string AuthenticationToken {get; set; }
    }
}
