namespace MibeNix.Droid.Fragments
{
    /// <summary>
    /// The provider chosen on the provider-by-group page.
    /// </summary>
    public class ProviderInformationModel
    {
    }
}
