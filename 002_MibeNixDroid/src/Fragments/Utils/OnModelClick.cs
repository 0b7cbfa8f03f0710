namespace MibeNix.Droid.Fragments.Utils
{
    /// <summary>
    /// An item of a list was tapped.
    /// </summary>
    public delegate void OnModelClick<T>(T item);
}
