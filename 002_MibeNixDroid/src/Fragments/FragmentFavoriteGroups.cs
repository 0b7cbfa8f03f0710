namespace MibeNix.Droid.Fragments
{
    /// <summary>
    /// The legacy favourites screen's groups tab: the same tab as S_FragmentFavoriteGroups.
    /// </summary>
    public class FragmentFavoriteGroups : S_FragmentFavoriteGroups
    {
    }
}
