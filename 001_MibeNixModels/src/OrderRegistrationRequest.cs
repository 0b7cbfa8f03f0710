/*
 * Carries the contact details for registering an order; IsValid requires ClientId, FirstName,
 * LastName and Phone to be non-empty, while Email and AuthenticationToken may be empty.
 */
using MibeNix.Interfaces;

namespace MibeNix.Models
{
    public class OrderRegistrationRequest : IRequestWithToken
    {
        public string ClientId { get; set; }
        public string Phone { get; set; }
        public string Email { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string AuthenticationToken { get; set; }
        public bool IsValid()
        {
            return !string.IsNullOrEmpty(ClientId) && !string.IsNullOrEmpty(FirstName) && !string.IsNullOrEmpty(LastName) && !string.IsNullOrEmpty(Phone);
        }
    }
}
