using SQLite;

namespace MibeNix.Droid.Utility.DBManager
{
    /// <summary>
    /// A provider group; Description is the default language's, DescriptionHy and DescriptionRu
    /// the Armenian and Russian.
    /// </summary>
    [Table("Groups")]
    public class GroupsDbModel
    {
        [PrimaryKey]
        public string GroupId { get; set; }

        public string IconLink { get; set; }
        public string IconName { get; set; }
        public string GroupColor { get; set; }
        public string Description { get; set; }
        public string DescriptionHy { get; set; }
        public string DescriptionRu { get; set; }
    }
}
