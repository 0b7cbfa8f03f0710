/*
 * Check result holding a signed byte ResponseCode and a response message, a Stage string, and
 * profile data (id, email, names, passport, phone and SSN), besides the shared error fields.
 */
namespace MibeNix.Models
{
    using Interfaces;

    public class LorbeDexCheckResponse : IResponse
    {
        public sbyte ResponseCode { get; set; }

        public string ResponseMessage { get; set; }

        public string Stage { get; set; }

        public string ProfileId { get; set; }

        public string Email { get; set; }

        public string FirstName { get; set; }

        public string LastName { get; set; }

        public string Passport { get; set; }

        public string Phone { get; set; }

        public string SSN { get; set; }
        public bool HasError { get; set; }

        public string Message { get; set; }
    }


}
