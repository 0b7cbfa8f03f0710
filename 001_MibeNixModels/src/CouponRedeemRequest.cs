using MibeNix.Interfaces;

namespace MibeNix.Models
{
    /// <summary>
    /// Redeems a coupon; only the token is carried.
    /// </summary>
    public class CouponRedeemRequest : IRequestWithToken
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
