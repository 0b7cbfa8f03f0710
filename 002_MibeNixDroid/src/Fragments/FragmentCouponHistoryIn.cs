namespace MibeNix.Droid.Fragments
{
    /// <summary>
    /// The second tab of the coupon history: the coupons sent to the user that are still to be
    /// redeemed (GetClientCoupon).
    /// </summary>
    public class FragmentCouponHistoryIn : FragmentCouponHistoryOut
    {
        protected override bool IsSent => false;
    }
}
