/*
 * Describes one status action by id, name and description, with CashBackPercent kept as a string.
 */
namespace MibeNix.Models
{
    public class ProfileStatusActionModel
    {
        public long Id { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public string CashBackPercent { get; set; }
    }
}
