/*
 * Request identifying a client by ID, device and phone, carrying an authentication token, with a
 * presence check.
 */
using MibeNix.Interfaces;


namespace MibeNix.Models
{
    public class GetClientCouponRequest : IRequestWithToken
    {
        public string ClientId { get; set; }
        public string DeviceId { get; set; }
        public string Phone { get; set; }
        public string AuthenticationToken { get; set; }

        /// <summary>
        /// The token is not checked here: only ClientId, DeviceId and Phone must be non-empty.
        /// </summary>
        public bool IsValid()
        {
            return !string.IsNullOrEmpty(ClientId)
                && !string.IsNullOrEmpty(DeviceId)
                && !string.IsNullOrEmpty(Phone);
        }
    }
}
