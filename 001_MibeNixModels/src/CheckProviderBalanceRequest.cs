using MibeNix.Interfaces;

namespace MibeNix.Models
{
    /// <summary>
    /// Asks a provider for the debt of one account: the provider and the subscriber's inputs.
    /// </summary>
    public class CheckProviderBalanceRequest : IRequestWithToken
    {
        public string AuthenticationToken { get; set; }
        public string ProviderId { get; set; }
        public string ClientId { get; set; }
        public string Input1 { get; set; }
        public string Input2 { get; set; }
        public string Input3 { get; set; }
        public string Input4 { get; set; }

        /// <summary>
        /// Only the token is required.
        /// </summary>
        public bool IsValid()
        {
            return !string.IsNullOrEmpty(AuthenticationToken);
        }
    }
}
