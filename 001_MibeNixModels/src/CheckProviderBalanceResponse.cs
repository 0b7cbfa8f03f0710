using System.Collections.Generic;
using MibeNix.Interfaces;

namespace MibeNix.Models
{
    /// <summary>
    /// Provider balance reply. TrxnDetails is the server's text, copied into Message on a 206
    /// reply.
    /// </summary>
    public class CheckProviderBalanceResponse : IResponse
    {
        public bool HasError { get; set; }

        public string Message { get; set; }

        public string TrxnDetails { get; set; }
        public string Input1 { get; set; }
        public string Input2 { get; set; }
        public string Input3 { get; set; }
        public string Input4 { get; set; }
        public decimal? Debt { get; set; }
        public FavoritePaymentModel Favorite { get; set; }
        public Dictionary<string, string> BalanceProperties { get; set; }
    }
}
