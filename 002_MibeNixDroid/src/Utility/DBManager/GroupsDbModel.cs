using SQLite;

namespace MibeNix.Droid.Utility.DBManager
{
    /// <summary>
    /// A provider group; GroupName and Description are the default language's, the Hy and Ru
    /// ones the Armenian and Russian. Id is the group's number.
    /// </summary>
    [Table("Groups")]
    public class GroupsDbModel
    {
        [PrimaryKey]
        public string GroupId { get; set; }

        public long Id { get; set; }
        public string GroupName { get; set; }
        public string GroupNameHy { get; set; }
        public string GroupNameRu { get; set; }
        public string IconLink { get; set; }
        public string IconName { get; set; }
        public string GroupColor { get; set; }
        public string Description { get; set; }
        public string DescriptionHy { get; set; }
        public string DescriptionRu { get; set; }
    }
}
