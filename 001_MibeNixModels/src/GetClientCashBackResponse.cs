/*
 * Response reporting a client's cashback balance, whether cashback is enabled and the
 * IsShakeAllowed flag, plus error status.
 */
using MibeNix.Interfaces;

namespace MibeNix.Models
{
    public class GetClientCashBackResponse : IResponse
    {

        public bool IsShakeAllowed { get; set; }
        public bool IsCashbackEnabled { get; set; }
        public decimal CashBackBalance { get; set; }
        public bool HasError { get; set; }
        public string Message { get; set; }
    }
}
