namespace MibeNix.Droid.Fragments
{
    /// <summary>
    /// The profile screen that FragmentNamesConstant.FrgPersData names: the personal data screen
    /// S_Fragment_Info, under the class name its callers open.
    /// </summary>
    public class S_Fragment_Profile : S_Fragment_Info
    {
    }
}
