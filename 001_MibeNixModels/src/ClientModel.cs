/*
 * Holds a client's name, contact details and birth date, without any validation.
 */
using System;

namespace MibeNix.Models
{
    /// <summary>
    /// A wallet client as the server describes it.
    /// </summary>
    public class ClientModel
    {
        /// <summary>
        /// A long here, while most requests carry ClientId as text.
        /// </summary>
        public long ID { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string Email { get; set; }
        public string Address { get; set; }
        public string DisplayName { get; set; }
        public string AirDramName { get; set; }
        public string Phone { get; set; }
        public string Phone2 { get; set; }
        /// <summary>
        /// Nullable, so an unknown birth date stays null.
        /// </summary>
        public DateTime? DateOfBirth { get; set; }
    }
}
