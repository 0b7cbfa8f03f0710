namespace MibeNix.Droid.Fragments
{
    /// <summary>
    /// Contact us under the name the table gives it (FragmentNamesConstant.FrgContactUs): the
    /// screen of FragmentContactUs.
    /// </summary>
    public class S_FragmentContactUs : FragmentContactUs
    {
    }
}
