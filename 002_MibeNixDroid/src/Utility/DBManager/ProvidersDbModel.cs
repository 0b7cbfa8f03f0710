using SQLite;

namespace MibeNix.Droid.Utility.DBManager
{
    /// <summary>
    /// A provider; ProviderName is the default language's name, ProviderNameHy and
    /// ProviderNameRu the Armenian and Russian. Interval and Message are its reminder.
    /// </summary>
    [Table("Providers")]
    public class ProvidersDbModel
    {
        public string GroupId { get; set; }
        public int OrderId { get; set; }
        public string ProviderId { get; set; }
        public string ProviderName { get; set; }
        public string ProviderNameHy { get; set; }
        public string ProviderNameRu { get; set; }
        public string SearchTags { get; set; }
        public int Interval { get; set; }
        public string Message { get; set; }
    }
}
