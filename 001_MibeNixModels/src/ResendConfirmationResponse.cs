/*
 * Reports a resend outcome; the message constructor sets only Message and leaves HasError false.
 */
namespace MibeNix.Models
{
    public class ResendConfirmationResponse
    {
        public ResendConfirmationResponse(string message)
        {
            Message = message;
        }

        public ResendConfirmationResponse() { }

        public string Message { get; set; }
        public bool HasError { get; set; }
    }
}
