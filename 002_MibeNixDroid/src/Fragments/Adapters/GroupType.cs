namespace MibeNix.Droid.Fragments.Adapters
{
    /// <summary>
    /// Which kind of groups a list shows: payments to providers or transfers.
    /// </summary>
    public enum GroupType
    {
        Payment,
        Transfer
    }
}
