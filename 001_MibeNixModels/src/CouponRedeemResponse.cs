/*
 * Reply to a coupon redemption, holding only an error flag and a message.
 */
using MibeNix.Interfaces;

namespace MibeNix.Models
{
    public class CouponRedeemResponse : IResponse
    {
        public bool HasError { get; set; }

        public string Message { get; set; }
    }
}
