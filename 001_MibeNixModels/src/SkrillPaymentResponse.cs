/*
 * Returns status, posterUrl, orderId and sessionId as strings, together with HasError and Message.
 */
using MibeNix.Interfaces;

namespace MibeNix.Models
{
    public class SkrillPaymentResponse : IResponse
    {
        public string status { get; set; }

        public string posterUrl { get; set; }

        public string orderId { get; set; }

        public string sessionId { get; set; }

        public bool HasError { get; set; }
        public string Message { get; set; }
       
    }
}
