/*
 * Carries a decimal Amount with the token; it defines no IsValid.
 */
using MibeNix.Interfaces;

namespace MibeNix.Models
{
    public class SkrillExchangeRequest : IRequestWithToken
    {
        public decimal Amount { get; set; }
        public string AuthenticationToken { get; set; }
    }
}
