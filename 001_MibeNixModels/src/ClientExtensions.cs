namespace MibeNix.Models
{
    /// <summary>
    /// Display settings of a client, as GetClientExtensions reads them.
    /// </summary>
    public class ClientExtensions
    {
        public int WalletMode { get; set; }
    }
}
