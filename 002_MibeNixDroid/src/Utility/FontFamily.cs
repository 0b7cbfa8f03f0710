namespace MibeNix.Droid.Utility
{
    /// <summary>
    /// The app's fonts; each value is the id of its font resource.
    /// </summary>
    public enum FontFamily
    {
        ArialAMUBold = Resource.Font.ArialAMUBold
    }
}
