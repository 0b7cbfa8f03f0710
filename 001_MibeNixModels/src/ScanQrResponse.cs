using MibeNix.Interfaces;

namespace MibeNix.Models
{
    /// <summary>
    /// Merchant payment details returned after a QR scan.
    /// </summary>
    public class ScanQrResponse: IResponse
    {
        /// <summary>
        /// TrxnAuthID ties the later payment to this scan.
        /// </summary>
        public string TrxnAuthID { get; set; }
        public string MerchantName { get; set; }
        public decimal Amount { get; set; }
        /// <summary>
        /// This field helps to identify whether it's possible to leave a tip.
        /// </summary>
        public bool Tips { get; set; }
        
        public string MarketId { get; set; }
        public bool HasError { get; set; }
        public string Message { get; set; }
    }
}
