using MibeNix.Interfaces;

namespace MibeNix.Models
{
    /// <summary>
    /// Counts an EasyCoin action; only the token is carried.
    /// </summary>
    public class EasyCoinActionCounterRequest : IRequestWithToken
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
