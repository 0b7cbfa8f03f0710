namespace MibeNix.Droid.Utility.UtilityModels
{
    /// <summary>
    /// What an invoice is paid to, as its Type: a wallet account is 0.
    /// </summary>
    public enum BillPaySource
    {
        Account = 0
    }
}
