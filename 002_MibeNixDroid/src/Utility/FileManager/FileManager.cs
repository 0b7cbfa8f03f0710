namespace MibeNix.Droid.Utility.FileManager
{
    /// <summary>
    /// The app's file store. The start-up flow only makes one.
    /// </summary>
    public class FileManager
    {
    }
}
