namespace MibeNix.Droid.Utility.DBManager
{
    /// <summary>
    /// The filter of the history page.
    /// </summary>
    public class HistoryFilterModel
    {
        /// <summary>
        /// The providers chosen, their ids joined by commas; empty for all.
        /// </summary>
        public string ProvidersList { get; set; }

        /// <summary>
        /// The kind of operation chosen (TransactionTypesEnum), 0 for all.
        /// </summary>
        public int TransactionType { get; set; }
    }
}
