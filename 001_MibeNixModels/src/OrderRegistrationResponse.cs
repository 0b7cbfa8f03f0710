/*
 * Reports an order registration outcome; the one-argument constructor sets only Message, leaving
 * Status at 0 and HasError false.
 */
namespace MibeNix.Models
{
    public class OrderRegistrationResponse
    {
        public OrderRegistrationResponse(string message)
        {
            Message = message;
        }

        public OrderRegistrationResponse() { }

        public int Status { get; set; }

        public bool HasError { get; set; }

        public string Message { get; set; }
    }
}
