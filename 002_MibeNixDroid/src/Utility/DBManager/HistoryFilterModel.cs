namespace MibeNix.Droid.Utility.DBManager
{
    /// <summary>
    /// The filter of the history page.
    /// </summary>
    public class HistoryFilterModel
    {
    }
}
