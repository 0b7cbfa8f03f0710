/*
 * Copies the server's merchant list items into database rows, one for one and in the same order,
 * for DbManager.AddMerchantList.
 */
using System.Collections.Generic;
using System.Linq;
using MibeNix.Models;
using SQLite;

namespace MibeNix.Droid.Utility.DBManager
{
    /// <summary>
    /// A merchant. Name holds the names of all languages, "|"-separated (see
    /// MerchantListItem.GetStringByLang).
    /// </summary>
    [Table("Merchants")]
    public class MerchantDbModel
    {
        /// <summary>
        /// Since Id is the key, adding a merchant whose Id is already stored fails.
        /// </summary>
        [PrimaryKey]
        public long Id { get; set; }

        public string Name { get; set; }
        public string Address { get; set; }
        public string Geolocation { get; set; }
        public string SearchTag { get; set; }
    }

    public static class MerchantDbModelExtentions
    {
        public static List<MerchantDbModel> ToModelsList(this List<MerchantListItem> items)
        {
            // Only these five fields are copied; Name keeps its "|"-joined languages unchanged.
            return items.Select(m => new MerchantDbModel
            {
                Id = m.ID,
                Name = m.Name,
                Address = m.Address,
                Geolocation = m.Geolocation,
                SearchTag = m.SearchTag
            }).ToList();
        }
    }
}
