namespace MibeNix.Models
{
    /// <summary>
    /// One account or card in a balance list. SourceType holds a TransferSourceType value.
    /// </summary>
    public class GetBalanceResponse
    {
        public string AccountNumber { get; set; }
        public decimal Balance { get; set; }
        public string Currency { get; set; }
        public string CardId { get; set; }
        public bool IsDefault { get; set; }
        public int SourceType { get; set; }
    }
}
