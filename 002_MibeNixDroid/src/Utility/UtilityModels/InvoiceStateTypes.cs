namespace MibeNix.Droid.Utility.UtilityModels
{
    /// <summary>
    /// An invoice's State, as MibeNix.Enums.InvoiceStateEnum numbers it: pending (created) 0,
    /// cancelled by its creator 2, rejected by the payer 3.
    /// </summary>
    public enum InvoiceStateTypes
    {
        Pending = 0,
        Cancelled = 2,
        Rejected = 3
    }
}
