namespace MibeNix.Droid.Fragments.Adapters
{
    /// <summary>
    /// One choice of a selection list (S_HistoryFilterProviderAdapter): its id, its name and
    /// whether it is chosen.
    /// </summary>
    public class HistoryFilterProviderModelViewModel
    {
        public int ProviderId { get; set; }
        public string ProviderName { get; set; }
        public bool IsSelected { get; set; }
    }
}
