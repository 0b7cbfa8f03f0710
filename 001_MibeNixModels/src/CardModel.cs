namespace MibeNix.Models
{
    /// <summary>
    /// A paying source as the app lists it: a wallet account (SourceType 0) or a linked card
    /// (its type, TransferSourceType). AccountNumber is the account or the masked card number,
    /// ExpireDate the card's "yyyyMM".
    /// </summary>
    public class CardModel
    {
        public string Id { get; set; }
        public string AccountNumber { get; set; }
        public string BankName { get; set; }
        public string ExpireDate { get; set; }
        public bool IsDefault { get; set; }
        public int SourceType { get; set; }
    }
}
