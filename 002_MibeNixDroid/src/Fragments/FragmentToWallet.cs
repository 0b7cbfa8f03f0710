namespace MibeNix.Droid.Fragments
{
    /// <summary>
    /// The wallet transfer under its pre-redesign name (FragmentCoupons uses its SourceDelegate):
    /// the screen S_FragmentToWallet.
    /// </summary>
    public class FragmentToWallet : S_FragmentToWallet
    {
    }
}
