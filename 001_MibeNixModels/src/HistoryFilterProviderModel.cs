/*
 * Provider filter entry: a numeric ProviderId and its name.
 */
namespace MibeNix.Models
{
    public class HistoryFilterProviderModel
    {
        public long ProviderId { get; set; }
        public string ProviderName { get; set; }
    }
}
