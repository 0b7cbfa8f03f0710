using MibeNix.Interfaces;

namespace MibeNix.Models
{
    /// <summary>
    /// Page of coupon history between FirstId and LastId.
    /// </summary>
    public class CouponHistoryRequest : IRequestWithToken
    {
        public string ClientId { get; set; }
        public string DeviceId { get; set; }
        public string Phone { get; set; }
        public string FirstId { get; set; }
        public string LastId { get; set; }

        public string AuthenticationToken { get; set; }

        /// <summary>
        /// Needs the client, the device, the phone and the token; the paging ids are optional.
        /// </summary>
        public bool IsValid()
        {
            return !string.IsNullOrEmpty(ClientId)
                   && !string.IsNullOrEmpty(DeviceId)
                   && !string.IsNullOrEmpty(Phone)
                   && !string.IsNullOrEmpty(AuthenticationToken);
        }
    }
}
