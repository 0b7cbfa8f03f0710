namespace MibeNix.Droid.Fragments
{
    /// <summary>
    /// The profile screen that FragmentNamesConstant.FrgPersData names: the personal data screen
    /// S_Fragment_Info.
    /// </summary>
    public class S_Fragment_Profile : S_Fragment_Info
    {
    }
}
