/*
 * Returns the transaction id and date as strings for a paid invoice, with HasError and Message.
 */
using MibeNix.Interfaces;

namespace MibeNix.Models
{
    public class PayInvoiceResponse : IResponse
    {
        public string TrxnId { get; set; }
        public string TrxnDate { get; set; }
        public bool HasError { get; set; }
        public string Message { get;set; }
    }
}
