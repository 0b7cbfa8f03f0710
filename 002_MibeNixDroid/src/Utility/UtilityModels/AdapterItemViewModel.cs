namespace MibeNix.Droid.Utility.UtilityModels
{
    /// <summary>
    /// One card of the provider lists: a payment group (IsGroup, ItemId is the group's id) or a
    /// provider (ItemId is the provider's id, GroupId its group's), named in the three languages.
    /// </summary>
    public class AdapterItemViewModel
    {
        public int Id { get; set; }
        public long ItemId { get; set; }
        public long GroupId { get; set; }
        public bool IsGroup { get; set; }
        public string IconName { get; set; }
        public string IconLink { get; set; }
        public string Name { get; set; }
        public string NameHy { get; set; }
        public string NameRu { get; set; }
    }
}
