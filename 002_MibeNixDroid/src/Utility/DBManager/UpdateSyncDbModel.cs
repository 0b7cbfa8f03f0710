using SQLite;

namespace MibeNix.Droid.Utility.DBManager
{
    /// <summary>
    /// The update count last synced for an item (UpdateItemsEnum name).
    /// </summary>
    [Table("UpdateSync")]
    public class UpdateSyncDbModel
    {
        [PrimaryKey]
        public string Item { get; set; }

        public string Value { get; set; }
    }
}
