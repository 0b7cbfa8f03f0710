/*
 * Link result with an int Status next to the error flag and message.
 */
namespace MibeNix.Models
{
    public class MapFacebookUserResponse
    {
        public bool HasError { get; set; }

        public string Message { get; set; }

        public int Status { get; set; }

    }
}
