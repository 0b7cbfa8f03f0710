namespace MibeNix.Droid.Fragments
{
    /// <summary>
    /// The legacy favourites screen's payments tab: the same tab as S_FragmentFavoritePayments.
    /// </summary>
    public class FragmentFavoritePayments : S_FragmentFavoritePayments
    {
    }
}
