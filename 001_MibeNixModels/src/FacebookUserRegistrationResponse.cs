using MibeNix.Interfaces;

namespace MibeNix.Models
{
    /// <summary>
    /// Reply carrying the shared error flag and message, and the id of the new client.
    /// </summary>
    public class FacebookUserRegistrationResponse : IResponse
    {
        public bool HasError { get; set; }

        public string Message { get; set; }

        public string ClientId { get; set; }
    }
}
