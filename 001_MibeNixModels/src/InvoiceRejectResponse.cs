/*
 * Reject result returning an int State with the error flag and message.
 */
using MibeNix.Interfaces;

namespace MibeNix.Models
{
    public class InvoiceRejectResponse : IResponse
    {
        public int State { get; set; }
        public bool HasError { get; set; }
        public string Message { get; set; }
    }
}
