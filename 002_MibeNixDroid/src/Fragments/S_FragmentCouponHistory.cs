namespace MibeNix.Droid.Fragments
{
    /// <summary>
    /// The name the screen table (FragmentNamesConstant.FrgCoupHis) gives the coupon history,
    /// FragmentCouponHistory.
    /// </summary>
    public class S_FragmentCouponHistory : FragmentCouponHistory
    {
    }
}
