namespace MibeNix.Droid.Utility
{
    /// <summary>
    /// Where the PIN screen returns to once the PIN is entered.
    /// </summary>
    public class NavigationData
    {
    }
}
