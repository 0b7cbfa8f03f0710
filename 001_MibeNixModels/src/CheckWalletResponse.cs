using System.Collections.Generic;
using MibeNix.Interfaces;

namespace MibeNix.Models
{
    /// <summary>
    /// Wallet found for a phone, id or BLE name, with its accounts.
    /// </summary>
    public class CheckWalletResponse : IResponse
    {
        public bool HasError { get; set; }

        public string Message { get; set; }

        public string MaskedName { get; set; }
        public List<GetBalanceResponse> Accounts { get; set; }
        public string Amount { get; set; }
        public long? ClientId { get; set; }
    }
}
