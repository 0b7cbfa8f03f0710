using MibeNix.Interfaces;

namespace MibeNix.Models
{
    /// <summary>
    /// Changes the state of a queued command; only the token is carried.
    /// </summary>
    public class ChangeCommandStateRequest : IRequestWithToken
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
