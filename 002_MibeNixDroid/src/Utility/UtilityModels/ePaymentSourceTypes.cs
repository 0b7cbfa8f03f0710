namespace MibeNix.Droid.Utility.UtilityModels
{
    /// <summary>
    /// Where a QR payment is paid from, as the SourceType of the chosen source: the wallet
    /// account is 0, any other value is a card.
    /// </summary>
    public enum ePaymentSourceTypes
    {
        WALLETS = 0
    }
}
