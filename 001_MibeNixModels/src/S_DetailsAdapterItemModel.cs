/*
 * Holds one list item with an id, a name, an icon name and link, a ShowMore flag and the
 * CheckProviderBalanceResponse currently chosen for it.
 */
namespace MibeNix.Models
{
    public class S_DetailsAdapterItemModel
    {
        public string Id { get; set; }
        public string Name { get; set; }
        public bool ShowMore { get; set; }
        public string IconName { get; set; }
        public string IconLink { get; set; }
        public CheckProviderBalanceResponse CurrentSelectedProvider { get; set; }
    }
}
