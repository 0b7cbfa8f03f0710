namespace MibeNix.Droid.Utility.UtilityModels
{
    /// <summary>
    /// A wallet found nearby over BLE: the name it advertises and the name its owner shows.
    /// </summary>
    public class BleEntity
    {
        public string DisplayName { get; set; }
        public string BleDisplayName { get; set; }
    }
}
