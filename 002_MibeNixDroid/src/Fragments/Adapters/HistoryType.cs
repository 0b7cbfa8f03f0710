namespace MibeNix.Droid.Fragments.Adapters
{
    /// <summary>
    /// Which invoices a history list shows, as the request's Type: all, those sent to the user to
    /// pay, those the user created.
    /// </summary>
    public enum HistoryType
    {
        HistoryAll = 0,
        HistoryIn = 1,
        HistoryOut = 2
    }
}
