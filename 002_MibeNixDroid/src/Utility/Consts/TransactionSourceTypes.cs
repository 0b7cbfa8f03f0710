namespace MibeNix.Droid.Utility.Consts
{
    /// <summary>
    /// The SourceType of a payment from the wallet balance; any other value is a card.
    /// </summary>
    public enum TransactionSourceTypes
    {
        Balance = 0
    }
}
