namespace MibeNix.Droid.Utility.UtilityModels
{
    /// <summary>
    /// The source type of a balance list entry that is one of the wallet's own accounts; cards
    /// carry their card type.
    /// </summary>
    public enum ClientTypeEnum
    {
        balance = 0
    }
}
