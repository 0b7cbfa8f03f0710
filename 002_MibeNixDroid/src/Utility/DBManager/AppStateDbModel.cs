using SQLite;

namespace MibeNix.Droid.Utility.DBManager
{
    /// <summary>
    /// One application state and its value.
    /// </summary>
    [Table("AppStates")]
    public class AppStateDbModel
    {
        [PrimaryKey]
        public int State { get; set; }

        public int Value { get; set; }
    }
}
