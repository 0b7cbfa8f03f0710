namespace MibeNix.Droid.Fragments
{
    /// <summary>
    /// The settings menu (FragmentNamesConstant.FrgSett): the screen of S_FragmentSettings.
    /// </summary>
    public class FragmentSettings : S_FragmentSettings
    {
    }
}
