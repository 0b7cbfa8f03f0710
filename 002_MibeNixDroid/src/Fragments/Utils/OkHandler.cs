namespace MibeNix.Droid.Fragments.Utils
{
    /// <summary>
    /// An adapter's event with two values of a row, for example its position and its item.
    /// </summary>
    public delegate void OkHandler<T1, T2>(T1 a, T2 b);
}
