namespace MibeNix.Utility.Enums
{
    /// <summary>
    /// Kind of a payment source, cast from the int SourceType of a balance or card entry. The
    /// numbers are the ones the app compares SourceType with: 0 is the wallet account itself.
    /// Empty marks a blank placeholder row and takes a number no source has.
    /// </summary>
    public enum TransferSourceType
    {
        Esay = 0,
        Visa = 1,
        Master = 2,
        DinersClube = 3,
        Amex = 4,
        Arca = 5,
        Payoneer = 6,
        Empty = -1
    }
}
