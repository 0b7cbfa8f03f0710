using System;

namespace MibeNix.Models
{
    /// <summary>
    /// One coupon in the history. State 1 is unused and 0 cancelled.
    /// </summary>
    public class CouponHistoryItem
    {
        public long Id { get; set; }
        public decimal Amount { get; set; }
        public DateTime CreateDate { get; set; }
        public DateTime? ExpireDate { get; set; }
        public string SenderPhone { get; set; }
        public string ReceiverPhone { get; set; }
        public string SenderComment { get; set; }
        public string RedeemCode { get; set; }
        public int State { get; set; }
    }
}
