/*
 * Returns the ClientId with an error flag and message.
 */
using MibeNix;

namespace MibeNix.Models
{
    public class UserLoginResponse
    {
        public string ClientId { get; set; }

        public string Message { get; set; }

        public bool HasError { get; set; }
    }
}
