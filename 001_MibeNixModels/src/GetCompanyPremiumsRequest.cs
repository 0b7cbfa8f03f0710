/*
 * Request for company premiums that carries two separate token strings.
 */
using MibeNix.Interfaces;

namespace MibeNix.Models
{
    public class GetCompanyPremiumsRequest : IRequestWithToken
    {
        public string token { set; get; }
        /// <summary>
        /// Both token and AuthenticationToken must be non-empty. A null or empty value in either
        /// one fails the request.
        /// </summary>
        public bool IsValid()
        {
            return !string.IsNullOrEmpty(AuthenticationToken)
                  && !string.IsNullOrEmpty(token);
        }
        public string AuthenticationToken { get; set; }
    }
}
