namespace MibeNix.Droid.Fragments
{
    /// <summary>
    /// The name the coupon form's Back step (FragmentNamesConstant.FrgWall) gives the wallet
    /// transfer it is opened from, S_FragmentToWallet.
    /// </summary>
    public class S_FragmentWallet : S_FragmentToWallet
    {
    }
}
