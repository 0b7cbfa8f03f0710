/*
 * Request for a LorbeDexToken within one session, for a given client and device.
 */
using MibeNix.Interfaces;

namespace MibeNix.Models
{
    public class LorbeDexTokenRequest : IRequestWithToken
    {
        public string AuthenticationToken { get; set; }

        public string ClientId { get; set; }

        public string DeviceId { get; set; }

        public string SessionId { get; set; }

        /// <summary>
        /// All four strings, the token included, must be non-empty. A single null or empty value
        /// fails the request.
        /// </summary>
        public bool IsValid()
        {
            return !string.IsNullOrEmpty(AuthenticationToken) &&
                   !string.IsNullOrEmpty(ClientId) &&
                   !string.IsNullOrEmpty(DeviceId) &&
                   !string.IsNullOrEmpty(SessionId);
        }
    }
}
