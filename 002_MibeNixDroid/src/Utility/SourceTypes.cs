namespace MibeNix.Droid.Utility
{
    /// <summary>
    /// Where a navigation recorded by EasyNavigationManager was started from.
    /// </summary>
    public enum SourceTypes
    {
        FromServices
    }
}
