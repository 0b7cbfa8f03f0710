/*
 * Reports a receipt lookup through HasError and Message, with ReceiptUrl for the receipt itself.
 */
using MibeNix.Interfaces;

namespace MibeNix.Models
{
    public class GetPaymentReceiptResponse: IResponse
    {
        public bool HasError { get; set; }
        public string Message { get; set; }
        public string ReceiptUrl { get; set; }
    }
}
