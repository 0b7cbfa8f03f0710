using MibeNix.Interfaces;

namespace MibeNix.Models
{
    /// <summary>
    /// Coupon sent to a phone number. Amount is the text as typed.
    /// </summary>
    public class CreateCouponRequest : IRequestWithToken
    {
        public string Amount { get; set; }
        public string Currency { get; set; }
        public string SenderComment { get; set; }
        public string ReceiverPhone { get; set; }
        public string SenderPhone { get; set; }
        public string ClientId { get; set; }
        public string DeviceId { get; set; }
        public int Language { get; set; }

        public string AuthenticationToken { get; set; }

        /// <summary>
        /// Needs the amount, both phones, the client, the device and the token; the comment is
        /// optional.
        /// </summary>
        public bool IsValid()
        {
            return !string.IsNullOrEmpty(Amount)
                   && !string.IsNullOrEmpty(ReceiverPhone)
                   && !string.IsNullOrEmpty(SenderPhone)
                   && !string.IsNullOrEmpty(ClientId)
                   && !string.IsNullOrEmpty(DeviceId)
                   && !string.IsNullOrEmpty(AuthenticationToken);
        }
    }
}
