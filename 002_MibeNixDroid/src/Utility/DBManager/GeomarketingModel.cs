namespace MibeNix.Droid.Utility.DBManager
{
    /// <summary>
    /// A place-based notification.
    /// </summary>
    public class GeomarketingModel
    {
    }
}
