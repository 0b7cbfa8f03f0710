using System.Collections.Generic;
using MibeNix.Interfaces;

namespace MibeNix.Models
{
    /// <summary>
    /// Coupons newer than FirstId in TrxnsNew and older than LastId in TrxnsOld.
    /// </summary>
    public class CouponHistoryResponse : IResponse
    {
        public bool HasError { get; set; }

        public string Message { get; set; }

        public List<CouponHistoryItem> TrxnsNew { get; set; }
        public List<CouponHistoryItem> TrxnsOld { get; set; }
    }
}
