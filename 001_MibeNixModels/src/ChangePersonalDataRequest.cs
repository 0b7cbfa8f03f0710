using MibeNix.Interfaces;

namespace MibeNix.Models
{
    /// <summary>
    /// Personal data to save. DateOf is text in dd/MM/yyyy form. It has no IsValid: ServiceWrapper
    /// posts it unchecked.
    /// </summary>
    public class ChangePersonalDataRequest : IRequestWithToken
    {
        public string ClientId { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string Address { get; set; }
        public string Email { get; set; }
        public string PhoneTwo { get; set; }
        public string DateOf { get; set; }
        public string DisplayName { get; set; }

        public string AuthenticationToken { get; set; }
    }
}
