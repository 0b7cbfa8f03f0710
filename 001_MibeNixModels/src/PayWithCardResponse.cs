/*
 * Reports a card payment with an int TransactionId and a DateTime TransactionDate, along with
 * account, currency, order ids, a PosterUrl and the HasError and Message pair.
 */
using System;

namespace MibeNix.Models
{
    public class PayWithCardResponse
    {
        public int Status { get; set; }
        public int TransactionId { get; set; }
        public DateTime TransactionDate { get; set; }
        public string Account { get; set; }
        public string Currency { get; set; }
        public string PosterUrl { get; set; }
        public string OrderId { get; set; }
        public string MdOrder { get; set; }
        public bool HasError { get; set; }
        public string Message { get; set; }
    }
}
