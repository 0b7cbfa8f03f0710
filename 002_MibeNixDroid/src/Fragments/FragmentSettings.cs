namespace MibeNix.Droid.Fragments
{
    /// <summary>
    /// The settings menu under the name its callers open (FragmentNamesConstant.FrgSett): the
    /// screen of S_FragmentSettings.
    /// </summary>
    public class FragmentSettings : S_FragmentSettings
    {
    }
}
