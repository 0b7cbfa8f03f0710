using MibeNix.Interfaces;

namespace MibeNix.Models
{
    /// <summary>
    /// State of a QR authorization with the details of the payment.
    /// </summary>
    public class CheckStateResponse : IResponse
    {
        public bool HasError { get; set; }

        public string Message { get; set; }

        public int State { get; set; }
        public string Amount { get; set; }
        public string ClientId { get; set; }
        public string MerchantDisplayName { get; set; }
        public string RevTrnxId { get; set; }
    }
}
