/*
 * Holds a favorite group's id, name, description and schedule, the same four members
 * FavoritePaymentModel carries as an IFavoriteItem.
 */
using MibeNix.Interfaces;

namespace MibeNix.Models
{
    /// <summary>
    /// A group of favorite payments.
    /// </summary>
    public class FavoriteGroupModel : IFavoriteItem
    {
        public long Id { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public TransactionScheduleModel TransactionSchedule { get; set; }
    }
}
