using MibeNix.Interfaces;

namespace MibeNix.Models
{
    /// <summary>
    /// New PIN, sent as hashes.
    /// </summary>
    public class ChangePinRequest : IRequestWithToken
    {
        public string ClientId { get; set; }
        public string NewPassword { get; set; }
        public string ConfirmPassword { get; set; }

        public string AuthenticationToken { get; set; }

        /// <summary>
        /// Needs the client, both hashes and the token. The two hashes are not compared here.
        /// </summary>
        public bool IsValid()
        {
            return !string.IsNullOrEmpty(ClientId)
                   && !string.IsNullOrEmpty(NewPassword)
                   && !string.IsNullOrEmpty(ConfirmPassword)
                   && !string.IsNullOrEmpty(AuthenticationToken);
        }
    }
}
