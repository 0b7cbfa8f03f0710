namespace MibeNix.Droid.Fragments.Adapters
{
    /// <summary>
    /// How the provider lists are drawn: cards in a grid or rows in a list.
    /// </summary>
    public enum ViewType
    {
        Grid,
        List
    }
}
