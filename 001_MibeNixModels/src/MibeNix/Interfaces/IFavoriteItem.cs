/*
 * Describes a saved favorite: an id, a name, a description and an optional
 * TransactionScheduleModel that holds its schedule.
 */
using MibeNix.Models;

namespace MibeNix.Interfaces
{
    public interface IFavoriteItem
    {
        long Id { get; set; }

        string Name { get; set; }

       string Description { get; set; }

        TransactionScheduleModel TransactionSchedule { get; set; }
    }
}
