/*
 * SSN check request bound to a session id for one client and device.
 */
using MibeNix.Interfaces;

namespace MibeNix.Models
{
    public class LorbeDexCheckSsnRequest : IRequestWithToken
    {
        public string AuthenticationToken { get; set; }

        public string ClientId { get; set; }

        public string DeviceId { get; set; }

        public string SessionId { get; set; }

        /// <summary>
        /// AuthenticationToken, ClientId, DeviceId and SessionId must all be non-empty. A single
        /// null or empty value fails the request.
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
