namespace MibeNix.Droid.Fragments.Utils
{
    /// <summary>
    /// The data of a list item arrived.
    /// </summary>
    public delegate void OnDataReceived<T>(T item);
}
