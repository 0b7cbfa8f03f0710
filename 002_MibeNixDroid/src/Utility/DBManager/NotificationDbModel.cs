namespace MibeNix.Droid.Utility.DBManager
{
    /// <summary>
    /// A notification kept on the device.
    /// </summary>
    public class NotificationDbModel
    {
    }
}
